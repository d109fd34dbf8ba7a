/*
 * Declares a property-less request body that serializes as an empty JSON object.
 */
using Microsoft.Extensions.Logging;
using ZenreTix.WebApi;
using ZenreTix.WebApi.Data;
using System.Net.Http;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data
{
    public  class Diagnostics_PerformTasksAfterUpgradeRequest
    {
    }

}
