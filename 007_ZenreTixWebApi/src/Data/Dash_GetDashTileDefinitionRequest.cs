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
/// Has no properties; GetDashTileDefinitionAsync sends a null body and does not use it.
/// </summary>
public class Dash_GetDashTileDefinitionRequest: Model {

} // (class) Dash_GetDashTileDefinitionRequest

} // (namespace)
