/*
 * Declares the request body for an existence check, carrying a single string Key and no logic.
 */
using Microsoft.Extensions.Logging;
using ZenreTix.WebApi;
using ZenreTix.WebApi.Data;
using System.Net.Http;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data
{
    public  class Configuration_ExistsSystemEventRequest
    {
        public string Key { get; set; }
    }

}
