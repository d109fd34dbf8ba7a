/*
 * Holds the body for DashAgent.DuplicateDashboardAsync, which carries the id of the source
 * dashboard and the name given to the copy.
 */
using System; // for ArgumentNullException
using System.Threading.Tasks; // for async
using System.Net.Http; // for HttpClient
using Microsoft.Extensions.Logging;
using ZenreTix.WebApi; // for WebApiClient
using ZenreTix.WebApi.Data;
using ZenreTix.WebApi.Internal;
using Microsoft.Extensions.Logging.Abstractions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ZenreTix.WebApi.Data
{
public class Dash_DuplicateDashboardRequest: Model {
   [JsonProperty("dashboardId")]
   public int DashboardId { get; set; }


   [JsonProperty("name")]
   public string Name { get; set; }

} // (class) Dash_DuplicateDashboardRequest

} // (namespace)
