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
/// Body for CreateDefaultTileForEntity; the entity name is sent as given, null included.
/// </summary>
public class Dash_CreateDefaultTileForEntityRequest: Model {
   [JsonProperty("entityName")]
   public string EntityName { get; set; }

} // (class) Dash_CreateDefaultTileForEntityRequest

} // (namespace)
