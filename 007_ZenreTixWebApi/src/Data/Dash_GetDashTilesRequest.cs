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
/// <summary>
/// Body for GetDashTiles; the dashboard id is an int here, unlike the long used in the Add
/// requests.
/// </summary>
public class Dash_GetDashTilesRequest: Model {
   [JsonProperty("dashboardId")]
   public int DashboardId { get; set; }

} // (class) Dash_GetDashTilesRequest

} // (namespace)
