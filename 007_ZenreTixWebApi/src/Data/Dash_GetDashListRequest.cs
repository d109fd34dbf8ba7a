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
/// Body for GetDashList; serialised as a JSON array of dashboard ids.
/// </summary>
public class Dash_GetDashListRequest: Model {
   [JsonProperty("dashboards")]
   public int[] Dashboards { get; set; }

} // (class) Dash_GetDashListRequest

} // (namespace)
