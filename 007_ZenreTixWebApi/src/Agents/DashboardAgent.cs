using System.Net.Http;
using System.Threading.Tasks;
using ZenreTix.WebApi.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;

namespace ZenreTix.WebApi.Agents
{
    /// <summary>
    /// Client agent for the dashboard endpoints. Every method builds its URL from the configured
    /// base URL plus the fixed path below, sends a POST through the base class, and calls Finally
    /// in a finally block, so that step runs whether the request succeeds or throws.
    /// </summary>
    public class DashboardAgent : AgentBase, IDashboardAgent
    {
        /// <summary>
        /// Relative path with a trailing slash. Each method appends only the action name, so
        /// removing the slash would join the path and the action into one wrong segment.
        /// </summary>
        private string _basePath = "v1/Agents/Dashboard/";

        /// <summary>
        /// Passes an empty string to the base constructor, so _config.BaseUrl comes from whatever
        /// the base class derives from that value and the given HttpClient.
        /// </summary>
        public DashboardAgent(HttpClient httpClient)
            : base("", httpClient)
        {
        }

        /// <summary>
        /// The options supply the base URL and the default request settings. The per-call
        /// RequestOptions are merged on top of them in each method.
        /// </summary>
        public DashboardAgent(WebApiOptions options, HttpClient httpClient = null)
            : base(options, httpClient)
        {
        }

        /// <summary>
        /// Creates a default, blank <see cref="Dashboard"/> that has not been saved.
        /// </summary>
        /// <returns>Default dashboard</returns>
        public async Task<Dashboard> CreateDefaultDashboardAsync(RequestOptions requestOptions = null)
        {
            // The base URL is concatenated as it is, with no separator added, so it must end with
            // a slash for the path to join correctly.
            string resourceUrl = _config.BaseUrl + _basePath + "CreateDefaultDashboard";
            // The merge happens before the try block, so Finally still receives the caller's
            // original requestOptions and not the merged result.
            WebApiOptions options = Merge(requestOptions);
            try
            {
                // The body is null because this action takes no input. The server builds the
                // unsaved default dashboard.
                HttpResponseMessage response = 
                    await SendRequestObject(HttpMethod.Post, resourceUrl, null, options, _json).ConfigureAwait(false);
                return await ParseResponse<Dashboard>(response).ConfigureAwait(false);
            }
            finally	
            {	
                // Runs on both success and failure, so whatever Finally does with the per-call
                // options is never skipped by an exception.
                Finally(requestOptions);	
            }
        }

        /// <summary>
        /// Saves the given <see cref="Dashboard">dashboard</see>.
        /// </summary>
        /// <remarks>
        /// The dashboard is defined by the main graphical model elements: size and color of the dashboard, the included
        /// <see cref="DashboardTile">tiles</see>, and positions of the tiles within the dashboard. The
        /// <see cref="DashboardTile">tiles</see> are stored by id, but are a part of the graphical model. More details can be stored by the tile.
        /// </remarks>
        /// <param name="dashboard">The <see cref="Dashboard">dashboard</see> to save.</param>
        /// <returns>The <see cref="Dashboard">dashboard</see> as saved (to include new dashboardId if necessary).</returns>
        public async Task<Dashboard> SaveDashboardAsync(Dashboard dashboard, RequestOptions requestOptions = null)
        {
            // The returned dashboard replaces the caller's copy. A new dashboard gets its id only
            // in the response, not in the object that was sent.
            string resourceUrl = _config.BaseUrl + _basePath + "SaveDashboard";
            WebApiOptions options = Merge(requestOptions);
            try
            {
                HttpResponseMessage response = 
                    await SendRequestObject(HttpMethod.Post, resourceUrl, dashboard, options, _json).ConfigureAwait(false);
                return await ParseResponse<Dashboard>(response).ConfigureAwait(false);
            }
            finally	
            {	
                Finally(requestOptions);	
            }
        }

        /// <summary>
        /// Deletes the dashboard and all connected tiles. This is permanent and cannot be undone. 
        /// </summary>
        /// <param name="dashboardId">Id of the <see cref="Data.Dashboard">dashboard</see> to delete.</param>
        /// <param name="requestOptions"><see cref="RequestOptions"/></param>
        /// <returns>Task with no return value</returns>
        public async Task DeleteDashboardAsync(int dashboardId, RequestOptions requestOptions = null)
        {
            // The id goes both in the query string and in the body, so the server can read it from
            // either place. If the parameter name changes, both must change together.
            string resourceUrl = _config.BaseUrl + _basePath + "DeleteDashboard?dashboardId=" + dashboardId.ToString();
            WebApiOptions options = Merge(requestOptions);
            var body = new { dashboardId = dashboardId };
            try
            {
                // The response is not parsed here. Failures surface only through whatever
                // SendRequestObject does on an error status.
                await SendRequestObject(HttpMethod.Post, resourceUrl, body, options, _json).ConfigureAwait(false);
            }
            finally	
            {	
                Finally(requestOptions);	
            }
        }

        /// <summary>
        /// Creates a blank report tile that has not been saved.
        /// </summary>
        /// <returns>Default dashboard tile</returns>
        public async Task<DashboardTile> CreateDefaultDashboardTileAsync(RequestOptions requestOptions = null)
        {
            // Like CreateDefaultDashboard, this has no body, and the tile is not stored until
            // SaveDashboardTileAsync is called.
            string resourceUrl = _config.BaseUrl + _basePath + "CreateDefaultDashboardTile";
            WebApiOptions options = Merge(requestOptions);
            try
            {
                HttpResponseMessage response = 
                    await SendRequestObject(HttpMethod.Post, resourceUrl, null, options, _json).ConfigureAwait(false);
                return await ParseResponse<DashboardTile>(response).ConfigureAwait(false);
            }
            finally	
            {	
                Finally(requestOptions);	
            }
        }

        /// <summary>
        /// Saves the dashboard tile (report) containing the report configuration.
        /// </summary>
        /// <param name="dashboardTile">The <see cref="DashboardTile"/> containing the configuration to save.</param>
        /// <returns>Updated dashboard tile object</returns>
        public async Task<DashboardTile> SaveDashboardTileAsync(DashboardTile dashboardTile, RequestOptions requestOptions = null)
        {
            string resourceUrl = _config.BaseUrl + _basePath + "SaveDashboardTile";
            WebApiOptions options = Merge(requestOptions);
            try
            {
                HttpResponseMessage response = 
                    await SendRequestObject(HttpMethod.Post, resourceUrl, dashboardTile, options, _json).ConfigureAwait(false);
                return await ParseResponse<DashboardTile>(response).ConfigureAwait(false);
            }
            finally	
            {	
                Finally(requestOptions);	
            }
        }

        /// <summary>
        /// Deletes the dashboard tile with the given id. This is permanent and cannot be undone. 
        /// </summary>
        /// <param name="dashboardTileId">Id of the <see cref="DashboardTile">dashboard tile</see> to delete.</param>
        /// <param name="requestOptions"><see cref="RequestOptions"/></param>
        /// <returns>Task with no return value</returns>
        public async Task DeleteDashboardTileAsync(int dashboardTileId, RequestOptions requestOptions = null)
        {
            // As with DeleteDashboardAsync, the id goes in both the query string and the body.
            string resourceUrl = _config.BaseUrl + _basePath + "DeleteDashboardTile?dashboardTileId=" + dashboardTileId.ToString();
            WebApiOptions options = Merge(requestOptions);
            var body = new { dashboardTileId = dashboardTileId };
            try
            {
                await SendRequestObject(HttpMethod.Post, resourceUrl, body, options, _json).ConfigureAwait(false);
            }
            finally	
            {	
                Finally(requestOptions);	
            }
        }

        /// <summary>
        /// Gets the dahboard with the given id.
        /// </summary>
        /// <param name="dashboardId">The id of the <see cref="Data.Dashboard">Dashboard</see> to get.</param>
        /// <returns>A <see cref="Data.Dashboard">Dashboard</see> object.</returns>
        public async Task<Dashboard> GetDashboardAsync(int dashboardId, RequestOptions requestOptions = null)
        {
            // This still uses POST with a null body. The id travels only in the query string.
            string resourceUrl = _config.BaseUrl + _basePath + "GetDashboard?dashboardId=" + dashboardId.ToString();
            WebApiOptions options = Merge(requestOptions);
            object body = null;
            try
            {
                HttpResponseMessage response = 
                    await SendRequestObject(HttpMethod.Post, resourceUrl, body, options, _json).ConfigureAwait(false);
                return await ParseResponse<Dashboard>(response).ConfigureAwait(false);
            }
            finally	
            {	
                Finally(requestOptions);	
            }
        }

        /// <summary>
        /// Gets the dashboards connected to the given associate id.
        /// </summary>
        /// <param name="associateId">The associate to get dashboards from. Gets the dashboards of the user that created the main dashboards.</param>
        /// <returns>An array of <see cref="Data.Dashboard">Dashboards</see>.</returns>
        public async Task<Dashboard[]> GetDashboardsAsync(int associateId, RequestOptions requestOptions = null)
        {
            // Unlike GetDashboard, the id is sent in a typed request body and not in the query
            // string.
            string resourceUrl = _config.BaseUrl + _basePath + "GetDashboards";
            WebApiOptions options = Merge(requestOptions);
            Dashboard_GetDashboardsRequest body = new Dashboard_GetDashboardsRequest()
            {
                AssociateId = associateId
            };
            try
            {
                HttpResponseMessage response =
                    await SendRequestObject(HttpMethod.Post, resourceUrl, body, options, _json).ConfigureAwait(false);
                return await ParseResponse<Dashboard[]>(response).ConfigureAwait(false);
            }
            finally	
            {	
                Finally(requestOptions);	
            }
        }

        /// <summary>
        /// Sets the tile with the given id in a dashboard with the given id to the given position in the dashboard, updates the dashboard if the tile
        /// is already connected to the dashboard. Return the dashboard as saved.
        /// </summary>
        /// <param name="dashboardId">The id of the <see cref="Data.Dashboard">Dashboard</see>.</param>
        /// <param name="tileId">The id of the <see cref="DashboardTile">Tile</see>.</param>
        /// <param name="position">The position of the tile in the <see cref="Data.Dashboard">Dashboard</see>.</param>
        /// <returns>Dashboard object</returns>
        public async Task<Dashboard> SetTileAsync(int dashboardId, int tileId, int position, RequestOptions requestOptions = null)    
        {
            // All three values go into one request, and the server returns the whole dashboard as
            // saved, not just the tile.
            string resourceUrl = _config.BaseUrl + _basePath + "SetTile";
            WebApiOptions options = Merge(requestOptions);
            Dashboard_SetTileRequest body = new Dashboard_SetTileRequest()
            {
                DashboardId = dashboardId,
                TileId = tileId,
                Position = position
            };
            try
            {
                HttpResponseMessage response = 
                    await SendRequestObject(HttpMethod.Post, resourceUrl, body, options, _json).ConfigureAwait(false);
                return await ParseResponse<Dashboard>(response).ConfigureAwait(false);
            }
            finally	
            {	
                Finally(requestOptions);	
            }
        }

        /// <summary>
        /// Gets the report as stored in the database, complete with configuration.
        /// </summary>
        /// <param name="dashboardTileId">The id of the <see cref="DashboardTile">report tile</see>.</param>
        /// <returns>A <see cref="DashboardTile">report tile</see>, complete with configuration.</returns>
        public async Task<DashboardTile> GetDashboardTileAsync(int dashboardTileId, RequestOptions requestOptions = null)
        {
            // Same pattern as GetDashboardAsync: POST with the id only in the query string.
            string resourceUrl = _config.BaseUrl + _basePath + "GetDashboardTile?dashboardTileId=" + dashboardTileId.ToString();
            WebApiOptions options = Merge(requestOptions);
            object body = null;
            try
            {
                HttpResponseMessage response = 
                    await SendRequestObject(HttpMethod.Post, resourceUrl, body, options, _json).ConfigureAwait(false);
                return await ParseResponse<DashboardTile>(response).ConfigureAwait(false);
            }
            finally	
            {	
                Finally(requestOptions);	
            }
        }

        /// <summary>
        /// Gets the report as stored in the database, complete with configuration.
        /// </summary>
        /// <param name="dashboardTileIds">The ids of the <see cref="DashboardTile">report tiles</see>.</param>
        /// <returns>An array of <see cref="DashboardTile">report tiles</see>, complete with configuration.</returns>
        public async Task<DashboardTile[]> GetDashboardTilesAsync(int[] dashboardTileIds, RequestOptions requestOptions = null)
        {
            // The id array goes as it is in the body. A null or empty array is passed through
            // without any check here.
            string resourceUrl = _config.BaseUrl + _basePath + "GetDashboardTiles";
            WebApiOptions options = Merge(requestOptions);
            Dashboard_GetDashboardTilesRequest body = new Dashboard_GetDashboardTilesRequest()
            {
                DashboardTileIds = dashboardTileIds
            };
            try
            {
                HttpResponseMessage response = 
                    await SendRequestObject(HttpMethod.Post, resourceUrl, body, options, _json).ConfigureAwait(false);
                return await ParseResponse<DashboardTile[]>(response).ConfigureAwait(false);
            }
            finally	
            {	
                Finally(requestOptions);	
            }
        }

        /// <summary>
        /// Retrieves the <see cref="DashboardTile">report tile</see> stored in the database with the the given chart id.
        /// </summary>
        /// <remarks>
        /// ZenreTix standard reports have unique chart ids that do not change. These are designed to be 
        /// individual records in the database, already predefined with configuration, that can be refered to by a constant ID.
        /// </remarks>
        /// <param name="chartId">The unique chartId for the standard report.</param>
        /// <returns>DashboardTile with configuration.</returns>
        public async Task<DashboardTile> GetStandardDashboardTileFromChartIdAsync(string chartId, RequestOptions requestOptions = null)
        {
            // The chart id is a string and is sent unchanged. Standard reports are looked up by
            // this fixed id, not by the numeric tile id.
            string resourceUrl = _config.BaseUrl + _basePath + "GetStandardDashboardTileFromChartId";
            WebApiOptions options = Merge(requestOptions);
            Dashboard_GetStandardDashboardTileFromChartIdRequest body = new Dashboard_GetStandardDashboardTileFromChartIdRequest()
            {
                ChartId = chartId
            };
            try
            {
                HttpResponseMessage response = 
                    await SendRequestObject(HttpMethod.Post, resourceUrl, body, options, _json).ConfigureAwait(false);
                return await ParseResponse<DashboardTile>(response).ConfigureAwait(false);
            }
            finally	
            {	
                Finally(requestOptions);	
            }
        }

        /// <summary>
        /// Retrieves the <see cref="DashboardTile">report</see> with the given id and applies the given restrictions.
        /// </summary>
        /// <remarks>
        /// Right now the restictions need to be in a valid Prog lanuage query. Eg. "scoutperson_id = 1"
        /// </remarks>
        /// <param name="dashboardTileId">The id of the <see cref="DashboardTile">report</see> to retrieve.</param>
        /// <param name="restrictions">Optional. The restrictions that will be applied to the report.</param>
        /// <returns>Result of the report as a <see cref="TileData">TileData</see>array.</returns>
        public async Task<TileData[]> GetDataAsync(int dashboardTileId, string restrictions, RequestOptions requestOptions = null)
        {
            // The restrictions string is forwarded without checking. It may be null because the
            // parameter is optional, and how it is interpreted is left to the server.
            string resourceUrl = _config.BaseUrl + _basePath + "GetData";
            WebApiOptions options = Merge(requestOptions);
            Dashboard_GetDataRequest body = new Dashboard_GetDataRequest()
            {
                DashboardTileId = dashboardTileId,
                Restrictions = restrictions
            };
            try
            {
                HttpResponseMessage response = 
                    await SendRequestObject(HttpMethod.Post, resourceUrl, body, options, _json).ConfigureAwait(false);
                return await ParseResponse<TileData[]>(response).ConfigureAwait(false);
            }
            finally	
            {	
                Finally(requestOptions);	
            }
        }

        /// <summary>
        /// Creates a new report from a tile using the given, stored report as a template.
        /// </summary>
        /// <remarks>
        /// This should be used if the user wishes to create new report by editing an existing tile in a more peramanent way. 
        /// Especially useful for standard reports from ZenreTix.
        ///
        /// Defaults for VisibleFor would generally be Me = true and TableId = 31 (contact table)
        /// </remarks>
        /// <param name="dashboardTileId">The id of the <see cref="DashboardTile">report</see> to use as a template</param>
        /// <param name="caption">The caption of the new report</param>
        /// <param name="description">The description of the new report</param>
        /// <param name="selectionId">The id of the selection to which the new report will be added</param>
        /// <param name="visibleFor">Optional. Sets the tile to be visible for the given groups and/or tables.</param>
        /// <returns>The new <see cref="DashboardTile">report</see>.</returns>
        public async Task<DashboardTile> CreateNewFromTemplateAsync(int dashboardTileId, string caption, string description, int selectionId, VisibleFor[] visibleFor, RequestOptions requestOptions = null)
        {
            // The template tile is not changed. The server returns a new tile that is added to the
            // given selection. visibleFor may be null and is sent as it is.
            string resourceUrl = _config.BaseUrl + _basePath + "CreateNewFromTemplate";
            WebApiOptions options = Merge(requestOptions);
            Dashboard_CreateNewFromTemplateRequest body = new Dashboard_CreateNewFromTemplateRequest()
            {
                DashboardTileId = dashboardTileId,
                Caption = caption,
                Description = description,
                SelectionId = selectionId,
                VisibleFor = visibleFor
            };
            try
            {
                HttpResponseMessage response = 
                    await SendRequestObject(HttpMethod.Post, resourceUrl, body, options, _json).ConfigureAwait(false);
                return await ParseResponse<DashboardTile>(response).ConfigureAwait(false);
            }
            finally	
            {	
                Finally(requestOptions);	
            }
        }

        /// <summary>
        /// Retrieves the report with the given id and puts the result into the given selection.
        /// </summary>
        /// <remarks>
        /// Right now the restictions need to be in a valid Prog lanuage query. Eg. "scoutperson_id = 1"
        /// </remarks>
        /// <param name="dashboardTileId">The id of the <see cref="DashboardTile">report</see> to retrieve.</param>
        /// <param name="selectionId">The id of the selection to fill with the data from the report.</param>
        /// <param name="restrictions">Optional. The restrictions that will be applied to the report.</param>
        /// <returns>Result of the report as a <see cref="TileData">TileData</see>array.</returns>
        public async Task<TileData[]> GetDataWithSelectionAsync(int dashboardTileId, int selectionId, string restrictions, RequestOptions requestOptions = null)
        {
            // Same as GetDataAsync, plus a selection id that the server fills with the report
            // result.
            string resourceUrl = _config.BaseUrl + _basePath + "GetDataWithSelection";
            WebApiOptions options = Merge(requestOptions);
            Dashboard_GetDataWithSelectionRequest body = new Dashboard_GetDataWithSelectionRequest()
            {
                DashboardTileId = dashboardTileId,
                SelectionId = selectionId, 
                Restrictions = restrictions
            };
            try
            {
                HttpResponseMessage response = 
                    await SendRequestObject(HttpMethod.Post, resourceUrl, body, options, _json).ConfigureAwait(false);
                return await ParseResponse<TileData[]>(response).ConfigureAwait(false);
            }
            finally	
            {	
                Finally(requestOptions);	
            }
        }
    }
}
