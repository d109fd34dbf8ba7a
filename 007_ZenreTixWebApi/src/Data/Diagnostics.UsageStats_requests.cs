/*
 * Declares five property-less request bodies for usage collection and user resync. Each serializes
 * as an empty JSON object, so only the type itself tells them apart.
 */
using Microsoft.Extensions.Logging;
using ZenreTix.WebApi;
using ZenreTix.WebApi.Data;
using System.Net.Http;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data
{
    public  class Diagnostics_CollectDataAdditionsRequest
    {
    }
    public  class Diagnostics_CollectWinUsageRequest
    {
    }
    public  class Diagnostics_CollectWebUsageRequest
    {
    }
    public  class Diagnostics_CollectTableSizesRequest
    {
    }
    public  class Diagnostics_ResyncUsersRequest
    {
    }

}
