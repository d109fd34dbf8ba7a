/*
 * Holds the body for DashAgent.AddTileToDashboardAsync, which pairs a dashboard id with the id of
 * an existing tile definition.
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
public class Dash_AddTileToDashboardRequest: Model {
   /// <summary>
   /// Both ids are long, so the agent's int arguments widen into them without loss.
   /// </summary>
   [JsonProperty("dashboardId")]
   public long DashboardId { get; set; }


   [JsonProperty("dashTileDefinitionId")]
   public long DashTileDefinitionId { get; set; }

} // (class) Dash_AddTileToDashboardRequest

} // (namespace)
