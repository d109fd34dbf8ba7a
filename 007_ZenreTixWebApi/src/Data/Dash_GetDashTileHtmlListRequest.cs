/*
 * Holds the body for DashAgent.GetDashTileHtmlListAsync: one tile definition id sent under
 * "dashboardTileDefinitionId".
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
public class Dash_GetDashTileHtmlListRequest: Model {
   [JsonProperty("dashboardTileDefinitionId")]
   public int DashboardTileDefinitionId { get; set; }

} // (class) Dash_GetDashTileHtmlListRequest

} // (namespace)
