/*
 * Holds the body for DashAgent.SaveDashTilesAsync, which sends a dashboard id together with the
 * complete tile array under "dashTiles".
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
public class Dash_SaveDashTilesRequest: Model {
   [JsonProperty("dashboardId")]
   public int DashboardId { get; set; }


   [JsonProperty("dashTiles")]
   public DashTile[] DashTiles { get; set; }

} // (class) Dash_SaveDashTilesRequest

} // (namespace)
