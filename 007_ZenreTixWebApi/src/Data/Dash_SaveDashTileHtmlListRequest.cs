/*
 * Holds the body for DashAgent.SaveDashTileHtmlListAsync: a tile definition id plus its
 * per-language HTML entries, serialized under "languages".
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
public class Dash_SaveDashTileHtmlListRequest: Model {
   [JsonProperty("dashboardTileDefinitionId")]
   public int DashboardTileDefinitionId { get; set; }


   [JsonProperty("languages")]
   public DashTileHtml[] Languages { get; set; }

} // (class) Dash_SaveDashTileHtmlListRequest

} // (namespace)
