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
/// Body for GetTempTileSelection; its only field is the selection id, sent as "selectionId".
/// </summary>
public class Dash_GetTempTileSelectionRequest: Model {
   [JsonProperty("selectionId")]
   public int SelectionId { get; set; }

} // (class) Dash_GetTempTileSelectionRequest

} // (namespace)
