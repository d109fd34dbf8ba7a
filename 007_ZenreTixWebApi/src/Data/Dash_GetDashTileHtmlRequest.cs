/*
 * Holds the body for DashAgent.GetDashTileHtmlAsync, which narrows the request to one tile
 * definition id and one language code.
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
public class Dash_GetDashTileHtmlRequest: Model {
   [JsonProperty("dashboardTileDefinitionId")]
   public int DashboardTileDefinitionId { get; set; }


   [JsonProperty("languageCode")]
   public string LanguageCode { get; set; }

} // (class) Dash_GetDashTileHtmlRequest

} // (namespace)
