/*
 * Holds the body that DashAgent.AddNewTileToDashboardAsync posts: a dashboard id under
 * "dashboardId" and a complete tile definition under "dashTileDefinition".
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
public class Dash_AddNewTileToDashboardRequest: Model {
   /// <summary>
   /// Declared long, while the agent passes an int, which widens without loss.
   /// </summary>
   [JsonProperty("dashboardId")]
   public long DashboardId { get; set; }


   [JsonProperty("dashTileDefinition")]
   public DashTileDefinition DashTileDefinition { get; set; }

} // (class) Dash_AddNewTileToDashboardRequest

} // (namespace)
