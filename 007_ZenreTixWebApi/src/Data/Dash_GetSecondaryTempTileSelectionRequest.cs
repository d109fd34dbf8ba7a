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
/// Body for GetSecondaryTempTileSelection; has the same shape as the request for the primary
/// endpoint.
/// </summary>
public class Dash_GetSecondaryTempTileSelectionRequest: Model {
   [JsonProperty("selectionId")]
   public int SelectionId { get; set; }

} // (class) Dash_GetSecondaryTempTileSelectionRequest

} // (namespace)
