/*
 * Declares cache diagnostics request bodies. Two carry nothing and serialize as empty JSON
 * objects. The flush-by-name and state requests each carry a string array of cache names that is
 * null unless set.
 */
using Microsoft.Extensions.Logging;
using ZenreTix.WebApi;
using ZenreTix.WebApi.Data;
using System.Net.Http;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data
{
    public  class Diagnostics_FlushCachesRequest
    {
    }
    public  class Diagnostics_GetCacheNamesRequest
    {
    }
    public  class Diagnostics_FlushCachesByNameRequest
    {
        public string[] CacheNames { get; set; }
    }
    public  class Diagnostics_GetCacheStateRequest
    {
        public string[] CacheNames { get; set; }
    }

}
