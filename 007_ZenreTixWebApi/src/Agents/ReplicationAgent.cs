/*
 * Exposes the replication endpoints for satellites, areas and central license owners as async
 * client calls that share one path. Each call builds a URL from _config.BaseUrl, _basePath and an
 * endpoint name, merges the per-call RequestOptions, POSTs through SendRequestObject using _json,
 * and decodes the reply with ParseResponse into the declared type. Reads by id carry the id in the
 * query string with a null body, while writes put their arguments in the body, some wrapped in a
 * request object and some sent bare. Each method passes the caller's own requestOptions to Finally
 * in a finally block, after success or failure alike.
 */
namespace ZenreTix.WebApi.Agents {

    public class ReplicationAgent : AgentBase, IReplicationAgent, System.IDisposable  {
        public ReplicationAgent(System.Net.Http.HttpClient httpClient): base("", httpClient)
        {}
        
        /// <summary>
        /// The client is optional; a null value is handed on to the base constructor unchanged.
        /// </summary>
        public ReplicationAgent(WebApiOptions options, System.Net.Http.HttpClient httpClient = null): base(options, httpClient) {}

        /// <summary>
        /// Every URL in this class starts with BaseUrl followed directly by this prefix, with no
        /// separator inserted.
        /// </summary>
        string _basePath = "v1/Agents/Replication/";

        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.Satellite> CreateDefaultSatelliteAsync(RequestOptions requestOptions = null) {
            var url = _config.BaseUrl + _basePath + "CreateDefaultSatellite";
            var options = Merge(requestOptions);

            try {
                // The default satellite is requested with a null body, so only the URL and the
                // merged options go out.
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, null, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.Satellite>(response).ConfigureAwait(false);
            }
            finally {
                Finally(requestOptions);
            }
        }

        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.Satellite> SaveSatelliteAsync(ZenreTix.WebApi.Data.Satellite satellite, RequestOptions requestOptions = null) {
            var url = _config.BaseUrl + _basePath + "SaveSatellite";
            var options = Merge(requestOptions);

            try {
                // The satellite itself is the request body; it is not wrapped in a request object
                // the way the license and area-flag calls wrap their arguments.
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, satellite, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.Satellite>(response).ConfigureAwait(false);
            }
            finally {
                Finally(requestOptions);
            }
        }

        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.Area> GetAreaAsync(int areaId, RequestOptions requestOptions = null) {
            var url = _config.BaseUrl + _basePath + "GetArea" + "?";
            // For areaId 7 the URL ends in GetArea?areaId=7, and the body stays null.
            url += "areaId="+areaId.ToString();
            var options = Merge(requestOptions);

            try {
                object body = null;
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.Area>(response).ConfigureAwait(false);
            }
            finally {
                Finally(requestOptions);
            }
        }

        public async System.Threading.Tasks.Task SetFreetextSearchEnabledOnAreaAsync(int areaId, bool freetextEnabled, RequestOptions requestOptions = null) {
            var url = _config.BaseUrl + _basePath + "SetFreetextSearchEnabledOnArea";
            var options = Merge(requestOptions);
            var reqParams = new ZenreTix.WebApi.Data.Replication_SetFreetextSearchEnabledOnAreaRequest();
            reqParams.AreaId = areaId;
            reqParams.FreetextEnabled = freetextEnabled;

            try {
                // The response is not parsed; the method only waits for the send to finish.
                await SendRequestObject(System.Net.Http.HttpMethod.Post, url, reqParams, options, _json).ConfigureAwait(false);
            }
            finally {
                Finally(requestOptions);
            }
        }

        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.Area[]> GetAreaListAsync(int[] areaIds, RequestOptions requestOptions = null) {
            var url = _config.BaseUrl + _basePath + "GetAreaList";
            var options = Merge(requestOptions);
            // The id array is posted as the body as is, without a wrapper, so a null array goes
            // out as a null body.
            var reqParams = areaIds;

            try {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, reqParams, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.Area[]>(response).ConfigureAwait(false);
            }
            finally {
                Finally(requestOptions);
            }
        }

        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.Satellite> GetSatelliteAsync(int satelliteId, RequestOptions requestOptions = null) {
            var url = _config.BaseUrl + _basePath + "GetSatellite" + "?";
            url += "satelliteId="+satelliteId.ToString();
            var options = Merge(requestOptions);

            try {
                object body = null;
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.Satellite>(response).ConfigureAwait(false);
            }
            finally {
                Finally(requestOptions);
            }
        }

        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.LicenseOwner[]> GetCentralLicenseAsync(RequestOptions requestOptions = null) {
            var url = _config.BaseUrl + _basePath + "GetCentralLicense";
            var options = Merge(requestOptions);
            // An empty request object with no fields set is sent rather than a null body.
            var reqParams = new ZenreTix.WebApi.Data.Replication_GetCentralLicenseRequest();

            try {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, reqParams, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.LicenseOwner[]>(response).ConfigureAwait(false);
            }
            finally {
                Finally(requestOptions);
            }
        }

        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.LicenseOwner[]> SaveCentralLicenseAsync(ZenreTix.WebApi.Data.LicenseOwner[] license, RequestOptions requestOptions = null) {
            var url = _config.BaseUrl + _basePath + "SaveCentralLicense";
            var options = Merge(requestOptions);
            var reqParams = new ZenreTix.WebApi.Data.Replication_SaveCentralLicenseRequest();
            reqParams.License = license;

            try {
                // The reply is decoded as a LicenseOwner array, the same type as the input, so the
                // caller gets the owners back as the server returns them.
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, reqParams, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.LicenseOwner[]>(response).ConfigureAwait(false);
            }
            finally {
                Finally(requestOptions);
            }
        }
    }
}
