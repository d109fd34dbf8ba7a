 /*
  * Wraps the server's dashboard endpoints under "v1/Agents/Dash/" as async client calls for
  * dashboards, themes, tiles, tile definitions, tile selections and per-language tile HTML. Each
  * public method builds an absolute URL from _config.BaseUrl and _basePath, gets a WebApiOptions
  * from Merge(requestOptions), posts with HttpMethod.Post through SendRequestObject using the
  * shared _json setting, and, when it returns a value, turns the response into the requested type
  * with ParseResponse. Calls that name a single item by id put it in the query string, while the
  * rest send one of the Dash_*Request classes as the body. Finally(requestOptions) runs in a
  * finally block after every send.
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


namespace ZenreTix.WebApi.Agents
{
/// <summary>
/// Holds no per-call state of its own beyond the constant path prefix, so methods do not depend on
/// being called in any order; configuration, serialization settings and the HTTP plumbing come from
/// AgentBase.
/// </summary>
public class DashAgent : AgentBase, IDashAgent, IDisposable
{
    /// <summary>
    /// Has no leading slash and does end with one, because it is appended straight to
    /// _config.BaseUrl and then followed straight by the action name; removing the trailing slash
    /// would fuse the last segment with the action name, as in "DashCreateDefaultDash".
    /// </summary>
    private string _basePath = "v1/Agents/Dash/";

    // ==========================================================


    /// <summary>
    /// Initializes a new instance of DashAgent class.
    /// </summary>
    //--------------------------------------------------------------
    public DashAgent(System.Net.Http.HttpClient httpClient) : base("", httpClient) { } // (ctor)


    /// <summary>
    /// Initializes a new instance of DashAgent class.
    /// </summary>
    //--------------------------------------------------------------
    public DashAgent(WebApiOptions options, System.Net.Http.HttpClient httpClient = null)
         : base(options, httpClient) { } // (ctor)


    /// <summary>
    /// Sets the pattern the other methods repeat: build the URL, get options, post, parse, then
    /// call Finally. No body is sent, so the returned Dash is whatever default the server builds.
    /// </summary>
    public async Task<Dash> CreateDefaultDashAsync(RequestOptions requestOptions = null)
    {
        // With a BaseUrl ending in "/", this yields BaseUrl + "v1/Agents/Dash/CreateDefaultDash";
        // a BaseUrl without a trailing slash would run straight into "v1".
        string url = _config.BaseUrl + _basePath + "CreateDefaultDash";
        // Merge is called before the try, so if it throws, Finally is never reached for this call.
        WebApiOptions opts = Merge(requestOptions);

        try
        {
            // A null body is passed even though the verb is POST; the endpoint needs only the URL.
            var response = await SendRequestObject(HttpMethod.Post, url, null, opts, _json).ConfigureAwait(false);
            // The type argument alone decides how the reply is read; here it is a Dash.
            return await ParseResponse<Dash>(response).ConfigureAwait(false);
        }
        finally
        {
            // Runs after success, after a failed parse and after a failed send alike, and it
            // receives the caller's original requestOptions, not the merged opts.
            Finally(requestOptions);
        }
    } // (method) CreateDefaultDashAsync


    /// <summary>
    /// Posts the caller's Dash as the body and returns a separate Dash parsed from the reply; this
    /// code does not write anything back into the instance that was passed in.
    /// </summary>
    public async Task<Dash> SaveDashAsync(Dash dash, RequestOptions requestOptions = null)
    {
        string url = _config.BaseUrl + _basePath + "SaveDash";
        WebApiOptions opts = Merge(requestOptions);

        try
        {
            var response = await SendRequestObject(HttpMethod.Post, url, dash, opts, _json).ConfigureAwait(false);
            return await ParseResponse<Dash>(response).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    } // (method) SaveDashAsync


    /// <summary>
    /// Sends the id twice, once as the dashId query parameter and once inside an anonymous body
    /// object, and parses nothing, so the task only completes or faults.
    /// </summary>
    public async Task DeleteDashAsync(int dashId, RequestOptions requestOptions = null)
    {
        // For dashId 7 the URL ends in "DeleteDash?dashId=7"; a negative id is appended with its
        // minus sign.
        string url = _config.BaseUrl + _basePath + "DeleteDash?dashId=" + dashId;
        WebApiOptions opts = Merge(requestOptions);
        // The anonymous property is named dashId to match the query key.
        var parameters = new { dashId = dashId };

        try
        {
            // The response is awaited but discarded.
            await SendRequestObject(HttpMethod.Post, url, parameters, opts, _json).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    } // (method) DeleteDashAsync


    /// <summary>
    /// Same flow as CreateDefaultDashAsync, but it reads the reply as a DashCollection.
    /// </summary>
    public async Task<DashCollection> CreateDefaultDashCollectionAsync(RequestOptions requestOptions = null)
    {
        string url = _config.BaseUrl + _basePath + "CreateDefaultDashCollection";
        WebApiOptions opts = Merge(requestOptions);

        try
        {
            var response = await SendRequestObject(HttpMethod.Post, url, null, opts, _json).ConfigureAwait(false);
            return await ParseResponse<DashCollection>(response).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    } // (method) CreateDefaultDashCollectionAsync


    /// <summary>
    /// Posts with no body and reads back a DashTheme built by the server.
    /// </summary>
    public async Task<DashTheme> CreateDefaultDashThemeAsync(RequestOptions requestOptions = null)
    {
        string url = _config.BaseUrl + _basePath + "CreateDefaultDashTheme";
        WebApiOptions opts = Merge(requestOptions);

        try
        {
            var response = await SendRequestObject(HttpMethod.Post, url, null, opts, _json).ConfigureAwait(false);
            return await ParseResponse<DashTheme>(response).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    } // (method) CreateDefaultDashThemeAsync


    /// <summary>
    /// Sends the theme as the body and returns the DashTheme parsed from the reply.
    /// </summary>
    public async Task<DashTheme> SaveDashThemeAsync(DashTheme dashTheme, RequestOptions requestOptions = null)
    {
        string url = _config.BaseUrl + _basePath + "SaveDashTheme";
        WebApiOptions opts = Merge(requestOptions);

        try
        {
            var response = await SendRequestObject(HttpMethod.Post, url, dashTheme, opts, _json).ConfigureAwait(false);
            return await ParseResponse<DashTheme>(response).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    } // (method) SaveDashThemeAsync


    /// <summary>
    /// Follows DeleteDashAsync: the id goes in both the dashThemeId query key and the body, and no
    /// result is read.
    /// </summary>
    public async Task DeleteDashThemeAsync(int dashThemeId, RequestOptions requestOptions = null)
    {
        string url = _config.BaseUrl + _basePath + "DeleteDashTheme?dashThemeId=" + dashThemeId;
        WebApiOptions opts = Merge(requestOptions);
        var parameters = new { dashThemeId = dashThemeId };

        try
        {
            await SendRequestObject(HttpMethod.Post, url, parameters, opts, _json).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    } // (method) DeleteDashThemeAsync


    /// <summary>
    /// Posts with no body and reads back a default DashTile.
    /// </summary>
    public async Task<DashTile> CreateDefaultDashTileAsync(RequestOptions requestOptions = null)
    {
        string url = _config.BaseUrl + _basePath + "CreateDefaultDashTile";
        WebApiOptions opts = Merge(requestOptions);

        try
        {
            var response = await SendRequestObject(HttpMethod.Post, url, null, opts, _json).ConfigureAwait(false);
            return await ParseResponse<DashTile>(response).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    } // (method) CreateDefaultDashTileAsync


    /// <summary>
    /// Sends the tile as the body and returns the DashTile parsed from the reply.
    /// </summary>
    public async Task<DashTile> SaveDashTileAsync(DashTile dashTile, RequestOptions requestOptions = null)
    {
        string url = _config.BaseUrl + _basePath + "SaveDashTile";
        WebApiOptions opts = Merge(requestOptions);

        try
        {
            var response = await SendRequestObject(HttpMethod.Post, url, dashTile, opts, _json).ConfigureAwait(false);
            return await ParseResponse<DashTile>(response).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    } // (method) SaveDashTileAsync


    /// <summary>
    /// The id goes in the dashTileId query key and in the body, and the reply is ignored.
    /// </summary>
    public async Task DeleteDashTileAsync(int dashTileId, RequestOptions requestOptions = null)
    {
        string url = _config.BaseUrl + _basePath + "DeleteDashTile?dashTileId=" + dashTileId;
        WebApiOptions opts = Merge(requestOptions);
        var parameters = new { dashTileId = dashTileId };

        try
        {
            await SendRequestObject(HttpMethod.Post, url, parameters, opts, _json).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    } // (method) DeleteDashTileAsync


    /// <summary>
    /// Posts with no body and reads back a default DashTileDefinition.
    /// </summary>
    public async Task<DashTileDefinition> CreateDefaultDashTileDefinitionAsync(RequestOptions requestOptions = null)
    {
        string url = _config.BaseUrl + _basePath + "CreateDefaultDashTileDefinition";
        WebApiOptions opts = Merge(requestOptions);

        try
        {
            var response = await SendRequestObject(HttpMethod.Post, url, null, opts, _json).ConfigureAwait(false);
            return await ParseResponse<DashTileDefinition>(response).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    } // (method) CreateDefaultDashTileDefinitionAsync


    /// <summary>
    /// Sends the definition as the body and returns the parsed DashTileDefinition.
    /// </summary>
    public async Task<DashTileDefinition> SaveDashTileDefinitionAsync(DashTileDefinition dashTileDefinition, RequestOptions requestOptions = null)
    {
        string url = _config.BaseUrl + _basePath + "SaveDashTileDefinition";
        WebApiOptions opts = Merge(requestOptions);

        try
        {
            var response = await SendRequestObject(HttpMethod.Post, url, dashTileDefinition, opts, _json).ConfigureAwait(false);
            return await ParseResponse<DashTileDefinition>(response).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    } // (method) SaveDashTileDefinitionAsync


    /// <summary>
    /// The id goes in the dashTileDefinitionId query key and in the body, and no result is read.
    /// </summary>
    public async Task DeleteDashTileDefinitionAsync(int dashTileDefinitionId, RequestOptions requestOptions = null)
    {
        string url = _config.BaseUrl + _basePath + "DeleteDashTileDefinition?dashTileDefinitionId=" + dashTileDefinitionId;
        WebApiOptions opts = Merge(requestOptions);
        var parameters = new { dashTileDefinitionId = dashTileDefinitionId };

        try
        {
            await SendRequestObject(HttpMethod.Post, url, parameters, opts, _json).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    } // (method) DeleteDashTileDefinitionAsync


    /// <summary>
    /// Unlike the delete calls, the id travels only in the query string and the body stays null,
    /// yet the verb is still POST; for dashId 42 the URL ends in "GetDash?dashId=42".
    /// </summary>
    public async Task<Dash> GetDashAsync(int dashId, RequestOptions requestOptions = null)
    {
        string url = _config.BaseUrl + _basePath + "GetDash?dashId=" + dashId;
        WebApiOptions opts = Merge(requestOptions);
        object request = null;

        try
        {
            var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);
            return await ParseResponse<Dash>(response).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    } // (method) GetDashAsync


    /// <summary>
    /// Puts both ids in a typed body instead of the query; the request class declares them as long,
    /// so the int arguments widen without loss.
    /// </summary>
    public async Task<DashTile> AddTileToDashboardAsync(int dashboardId, int dashTileDefinitionId, RequestOptions requestOptions = null)
    {
        string url = _config.BaseUrl + _basePath + "AddTileToDashboard";
        WebApiOptions opts = Merge(requestOptions);
        var request = new Dash_AddTileToDashboardRequest() { DashboardId = dashboardId, DashTileDefinitionId = dashTileDefinitionId };

        try
        {
            var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);
            return await ParseResponse<DashTile>(response).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    } // (method) AddTileToDashboardAsync


    /// <summary>
    /// Sends a whole DashTileDefinition object along with the dashboard id instead of an existing
    /// definition's id, and reads back the resulting DashTile.
    /// </summary>
    public async Task<DashTile> AddNewTileToDashboardAsync(int dashboardId, DashTileDefinition dashTileDefinition, RequestOptions requestOptions = null)
    {
        string url = _config.BaseUrl + _basePath + "AddNewTileToDashboard";
        WebApiOptions opts = Merge(requestOptions);
        var request = new Dash_AddNewTileToDashboardRequest() { DashboardId = dashboardId, DashTileDefinition = dashTileDefinition };

        try
        {
            var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);
            return await ParseResponse<DashTile>(response).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    } // (method) AddNewTileToDashboardAsync


    /// <summary>
    /// Sends the source dashboard id and the new name in the body and returns the Dash parsed from
    /// the reply.
    /// </summary>
    public async Task<Dash> DuplicateDashboardAsync(int dashboardId, string name, RequestOptions requestOptions = null)
    {
        string url = _config.BaseUrl + _basePath + "DuplicateDashboard";
        WebApiOptions opts = Merge(requestOptions);
        var request = new Dash_DuplicateDashboardRequest() { DashboardId = dashboardId, Name = name };

        try
        {
            var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);
            return await ParseResponse<Dash>(response).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    } // (method) DuplicateDashboardAsync


    /// <summary>
    /// Posts the id array under the JSON key "dashboards" and reads back an array of Dash.
    /// </summary>
    public async Task<Dash[]> GetDashListAsync(int[] dashboards, RequestOptions requestOptions = null)
    {
        string url = _config.BaseUrl + _basePath + "GetDashList";
        WebApiOptions opts = Merge(requestOptions);
        var request = new Dash_GetDashListRequest() { Dashboards = dashboards };

        try
        {
            var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);
            return await ParseResponse<Dash[]>(response).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    } // (method) GetDashListAsync


    /// <summary>
    /// Sends an instance of a request class with no properties instead of the null body the
    /// id-based getters use.
    /// </summary>
    public async Task<DashCollection> GetDashCollectionAsync(RequestOptions requestOptions = null)
    {
        string url = _config.BaseUrl + _basePath + "GetDashCollection";
        WebApiOptions opts = Merge(requestOptions);
        var request = new Dash_GetDashCollectionRequest();

        try
        {
            var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);
            return await ParseResponse<DashCollection>(response).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    } // (method) GetDashCollectionAsync


    /// <summary>
    /// The id goes only in the dashThemeId query key, with a null body.
    /// </summary>
    public async Task<DashTheme> GetDashThemeAsync(int dashThemeId, RequestOptions requestOptions = null)
    {
        string url = _config.BaseUrl + _basePath + "GetDashTheme?dashThemeId=" + dashThemeId;
        WebApiOptions opts = Merge(requestOptions);
        object request = null;

        try
        {
            var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);
            return await ParseResponse<DashTheme>(response).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    } // (method) GetDashThemeAsync


    /// <summary>
    /// The id goes only in the dashTileId query key, with a null body.
    /// </summary>
    public async Task<DashTile> GetDashTileAsync(int dashTileId, RequestOptions requestOptions = null)
    {
        string url = _config.BaseUrl + _basePath + "GetDashTile?dashTileId=" + dashTileId;
        WebApiOptions opts = Merge(requestOptions);
        object request = null;

        try
        {
            var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);
            return await ParseResponse<DashTile>(response).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    } // (method) GetDashTileAsync


    /// <summary>
    /// Unlike GetDashAsync, the dashboard id travels in a typed body and not in the query, and the
    /// reply is read as an array of DashTile.
    /// </summary>
    public async Task<DashTile[]> GetDashTilesAsync(int dashboardId, RequestOptions requestOptions = null)
    {
        string url = _config.BaseUrl + _basePath + "GetDashTiles";
        WebApiOptions opts = Merge(requestOptions);
        var request = new Dash_GetDashTilesRequest() { DashboardId = dashboardId };

        try
        {
            var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);
            return await ParseResponse<DashTile[]>(response).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    } // (method) GetDashTilesAsync


    /// <summary>
    /// Sends the dashboard id and the full tile array together and reads no result.
    /// </summary>
    public async Task SaveDashTilesAsync(int dashboardId, DashTile[] dashTiles, RequestOptions requestOptions = null)
    {
        string url = _config.BaseUrl + _basePath + "SaveDashTiles";
        WebApiOptions opts = Merge(requestOptions);
        var request = new Dash_SaveDashTilesRequest() { DashboardId = dashboardId, DashTiles = dashTiles };

        try
        {
            await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    } // (method) SaveDashTilesAsync


    /// <summary>
    /// Sends only an entity name and reads the reply as a plain int.
    /// </summary>
    public async Task<int> CreateDashTileSelectionFromEntityAsync(string entityName, RequestOptions requestOptions = null)
    {
        string url = _config.BaseUrl + _basePath + "CreateDashTileSelectionFromEntity";
        WebApiOptions opts = Merge(requestOptions);
        var request = new Dash_CreateDashTileSelectionFromEntityRequest() { EntityName = entityName };

        try
        {
            var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);
            return await ParseResponse<int>(response).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    } // (method) CreateDashTileSelectionFromEntityAsync


    /// <summary>
    /// Sends a selection id in the body and reads back an int from the reply.
    /// </summary>
    public async Task<int> CopyTileSelectionAsync(int selectionId, RequestOptions requestOptions = null)
    {
        string url = _config.BaseUrl + _basePath + "CopyTileSelection";
        WebApiOptions opts = Merge(requestOptions);
        var request = new Dash_CopyTileSelectionRequest() { SelectionId = selectionId };

        try
        {
            var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);
            return await ParseResponse<int>(response).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    } // (method) CopyTileSelectionAsync


    /// <summary>
    /// Same shape as CopyTileSelectionAsync, but it posts to GetTempTileSelection.
    /// </summary>
    public async Task<int> GetTempTileSelectionAsync(int selectionId, RequestOptions requestOptions = null)
    {
        string url = _config.BaseUrl + _basePath + "GetTempTileSelection";
        WebApiOptions opts = Merge(requestOptions);
        var request = new Dash_GetTempTileSelectionRequest() { SelectionId = selectionId };

        try
        {
            var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);
            return await ParseResponse<int>(response).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    } // (method) GetTempTileSelectionAsync


    /// <summary>
    /// Same shape again, posting to GetSecondaryTempTileSelection.
    /// </summary>
    public async Task<int> GetSecondaryTempTileSelectionAsync(int selectionId, RequestOptions requestOptions = null)
    {
        string url = _config.BaseUrl + _basePath + "GetSecondaryTempTileSelection";
        WebApiOptions opts = Merge(requestOptions);
        var request = new Dash_GetSecondaryTempTileSelectionRequest() { SelectionId = selectionId };

        try
        {
            var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);
            return await ParseResponse<int>(response).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    } // (method) GetSecondaryTempTileSelectionAsync


    /// <summary>
    /// Sends an entity name and reads the reply as a DashTile.
    /// </summary>
    public async Task<DashTile> CreateDefaultTileForEntityAsync(string entityName, RequestOptions requestOptions = null)
    {
        string url = _config.BaseUrl + _basePath + "CreateDefaultTileForEntity";
        WebApiOptions opts = Merge(requestOptions);
        var request = new Dash_CreateDefaultTileForEntityRequest() { EntityName = entityName };

        try
        {
            var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);
            return await ParseResponse<DashTile>(response).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    } // (method) CreateDefaultTileForEntityAsync


    /// <summary>
    /// Sends the tile id and a name in the body and reads back a DashTile.
    /// </summary>
    public async Task<DashTile> DuplicateTileAsync(int dashTileId, string name, RequestOptions requestOptions = null)
    {
        string url = _config.BaseUrl + _basePath + "DuplicateTile";
        WebApiOptions opts = Merge(requestOptions);
        var request = new Dash_DuplicateTileRequest() { DashTileId = dashTileId, Name = name };

        try
        {
            var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);
            return await ParseResponse<DashTile>(response).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    } // (method) DuplicateTileAsync


    /// <summary>
    /// The id goes only in the dashTileDefinitionId query key, with a null body.
    /// </summary>
    public async Task<DashTileDefinition> GetDashTileDefinitionAsync(int dashTileDefinitionId, RequestOptions requestOptions = null)
    {
        string url = _config.BaseUrl + _basePath + "GetDashTileDefinition?dashTileDefinitionId=" + dashTileDefinitionId;
        WebApiOptions opts = Merge(requestOptions);
        object request = null;

        try
        {
            var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);
            return await ParseResponse<DashTileDefinition>(response).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    } // (method) GetDashTileDefinitionAsync


    /// <summary>
    /// Sends an entity name and reads back a DashTileDefinition.
    /// </summary>
    public async Task<DashTileDefinition> CreateDefaultTileDefinitionForEntityAsync(string entityName, RequestOptions requestOptions = null)
    {
        string url = _config.BaseUrl + _basePath + "CreateDefaultTileDefinitionForEntity";
        WebApiOptions opts = Merge(requestOptions);
        var request = new Dash_CreateDefaultTileDefinitionForEntityRequest() { EntityName = entityName };

        try
        {
            var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);
            return await ParseResponse<DashTileDefinition>(response).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    } // (method) CreateDefaultTileDefinitionForEntityAsync


    /// <summary>
    /// Sends the definition id and a language code in the body and reads back one DashTileHtml.
    /// </summary>
    public async Task<DashTileHtml> GetDashTileHtmlAsync(int dashboardTileDefinitionId, string languageCode, RequestOptions requestOptions = null)
    {
        string url = _config.BaseUrl + _basePath + "GetDashTileHtml";
        WebApiOptions opts = Merge(requestOptions);
        var request = new Dash_GetDashTileHtmlRequest() { DashboardTileDefinitionId = dashboardTileDefinitionId, LanguageCode = languageCode };

        try
        {
            var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);
            return await ParseResponse<DashTileHtml>(response).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    } // (method) GetDashTileHtmlAsync


    /// <summary>
    /// Sends only the definition id and reads back an array of DashTileHtml.
    /// </summary>
    public async Task<DashTileHtml[]> GetDashTileHtmlListAsync(int dashboardTileDefinitionId, RequestOptions requestOptions = null)
    {
        string url = _config.BaseUrl + _basePath + "GetDashTileHtmlList";
        WebApiOptions opts = Merge(requestOptions);
        var request = new Dash_GetDashTileHtmlListRequest() { DashboardTileDefinitionId = dashboardTileDefinitionId };

        try
        {
            var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);
            return await ParseResponse<DashTileHtml[]>(response).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    } // (method) GetDashTileHtmlListAsync


    /// <summary>
    /// Sends the definition id with the caller's DashTileHtml array under "languages" and returns
    /// the array parsed from the reply, not the one passed in.
    /// </summary>
    public async Task<DashTileHtml[]> SaveDashTileHtmlListAsync(int dashboardTileDefinitionId, DashTileHtml[] languages, RequestOptions requestOptions = null)
    {
        string url = _config.BaseUrl + _basePath + "SaveDashTileHtmlList";
        WebApiOptions opts = Merge(requestOptions);
        var request = new Dash_SaveDashTileHtmlListRequest() { DashboardTileDefinitionId = dashboardTileDefinitionId, Languages = languages };

        try
        {
            var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);
            return await ParseResponse<DashTileHtml[]>(response).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    } // (method) SaveDashTileHtmlListAsync

}
}
