/*
 * Drives the report endpoints for report entities, label layouts, favorites, generation, import
 * and deletion. Each async method composes its URL from _config.BaseUrl, _basePath and an endpoint
 * name, merges the caller's RequestOptions, and POSTs a body through SendRequestObject with the
 * shared _json setting. Calls that return a value decode the reply with ParseResponse. Bodies
 * differ by endpoint: null for id lookups, the bare entity for saves, a request object for
 * multi-argument calls and a ValueWrapper for one delete. Every method calls Finally with the
 * original requestOptions in a finally block, whatever the outcome.
 */
namespace ZenreTix.WebApi.Agents {

    public class ReportAgent : AgentBase, IReportAgent, System.IDisposable  {
        public ReportAgent(System.Net.Http.HttpClient httpClient): base("", httpClient)
        {}
        
        /// <summary>
        /// httpClient defaults to null and is passed on to the base constructor together with the
        /// options.
        /// </summary>
        public ReportAgent(WebApiOptions options, System.Net.Http.HttpClient httpClient = null): base(options, httpClient) {}

        /// <summary>
        /// This prefix is appended straight after BaseUrl, and endpoint names follow it with no
        /// further separator.
        /// </summary>
        string _basePath = "v1/Agents/Report/";

        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ReportEntity> CreateDefaultReportEntityAsync(RequestOptions requestOptions = null) {
            var url = _config.BaseUrl + _basePath + "CreateDefaultReportEntity";
            // Merge runs outside the try, so Finally only covers the send and parse that follow.
            var options = Merge(requestOptions);

            try {
                // ConfigureAwait(false) lets the continuation resume off the caller's
                // synchronization context; the same holds for every await in this class.
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, null, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.ReportEntity>(response).ConfigureAwait(false);
            }
            finally {
                // Finally receives the caller's requestOptions, possibly null, not the merged
                // result; it runs both after a successful parse and after an exception from the
                // send or the parse.
                Finally(requestOptions);
            }
        }

        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ReportEntity> SaveReportEntityAsync(ZenreTix.WebApi.Data.ReportEntity reportEntity, RequestOptions requestOptions = null) {
            var url = _config.BaseUrl + _basePath + "SaveReportEntity";
            var options = Merge(requestOptions);

            try {
                // The entity is posted as the body unwrapped, and the saved entity is decoded from
                // the reply rather than the argument being returned.
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, reportEntity, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.ReportEntity>(response).ConfigureAwait(false);
            }
            finally {
                Finally(requestOptions);
            }
        }

        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ReportLabelLayoutEntity> CreateDefaultReportLabelLayoutEntityAsync(RequestOptions requestOptions = null) {
            var url = _config.BaseUrl + _basePath + "CreateDefaultReportLabelLayoutEntity";
            var options = Merge(requestOptions);

            try {
                // A null body is sent; nothing but the URL and the merged options make up this
                // request.
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, null, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.ReportLabelLayoutEntity>(response).ConfigureAwait(false);
            }
            finally {
                Finally(requestOptions);
            }
        }

        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ReportLabelLayoutEntity> SaveReportLabelLayoutEntityAsync(ZenreTix.WebApi.Data.ReportLabelLayoutEntity reportLabelLayoutEntity, RequestOptions requestOptions = null) {
            var url = _config.BaseUrl + _basePath + "SaveReportLabelLayoutEntity";
            var options = Merge(requestOptions);

            try {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, reportLabelLayoutEntity, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.ReportLabelLayoutEntity>(response).ConfigureAwait(false);
            }
            finally {
                Finally(requestOptions);
            }
        }

        public async System.Threading.Tasks.Task DeleteReportLabelLayoutEntityAsync(int reportLabelLayoutEntityId, RequestOptions requestOptions = null) {
            var url = _config.BaseUrl + _basePath + "DeleteReportLabelLayoutEntity" + "?";
            // For id 5 the URL ends in DeleteReportLabelLayoutEntity?reportLabelLayoutEntityId=5.
            url += "reportLabelLayoutEntityId="+reportLabelLayoutEntityId.ToString();
            var options = Merge(requestOptions);
            // The same id is also wrapped as the body, so it reaches the server both in the query
            // string and in the body; changing one without the other makes them disagree.
            var body = new ValueWrapper<int>(reportLabelLayoutEntityId);

            try {
                // Any response is discarded; the task only signals that the send finished.
                await SendRequestObject(System.Net.Http.HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);
            }
            finally {
                Finally(requestOptions);
            }
        }

        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ReportEntity> GetReportEntityAsync(int reportEntityId, RequestOptions requestOptions = null) {
            var url = _config.BaseUrl + _basePath + "GetReportEntity" + "?";
            url += "reportEntityId="+reportEntityId.ToString();
            var options = Merge(requestOptions);

            try {
                object body = null;
                // This is a lookup by id: the id rides in the query string and the body is null.
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.ReportEntity>(response).ConfigureAwait(false);
            }
            finally {
                Finally(requestOptions);
            }
        }

        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ReportEntity> CreateFavoriteAsync(int sourceId, string name, string description, RequestOptions requestOptions = null) {
            var url = _config.BaseUrl + _basePath + "CreateFavorite";
            var options = Merge(requestOptions);
            // The source id, name and description are copied into one request object, which forms
            // the whole body.
            var reqParams = new ZenreTix.WebApi.Data.Report_CreateFavoriteRequest();
            reqParams.SourceId = sourceId;
            reqParams.Name = name;
            reqParams.Description = description;

            try {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, reqParams, options, _json).ConfigureAwait(false);
                // The created favorite is decoded as a ReportEntity, the same type that the save
                // and lookup calls return.
                return await ParseResponse<ZenreTix.WebApi.Data.ReportEntity>(response).ConfigureAwait(false);
            }
            finally {
                Finally(requestOptions);
            }
        }

        public async System.Threading.Tasks.Task DeleteFavoriteAsync(int reportEntityId, RequestOptions requestOptions = null) {
            var url = _config.BaseUrl + _basePath + "DeleteFavorite";
            var options = Merge(requestOptions);
            // Unlike DeleteReportLabelLayoutEntityAsync, this call puts the id only in the request
            // body, and the URL has no query string.
            var reqParams = new ZenreTix.WebApi.Data.Report_DeleteFavoriteRequest();
            reqParams.ReportEntityId = reportEntityId;

            try {
                await SendRequestObject(System.Net.Http.HttpMethod.Post, url, reqParams, options, _json).ConfigureAwait(false);
            }
            finally {
                Finally(requestOptions);
            }
        }

        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ReportEntity> UpdateFavoriteAsync(ZenreTix.WebApi.Data.ReportEntity reportEntity, RequestOptions requestOptions = null) {
            var url = _config.BaseUrl + _basePath + "UpdateFavorite";
            var options = Merge(requestOptions);
            // The entity is wrapped in a request object here, while SaveReportEntityAsync posts
            // the same type bare.
            var reqParams = new ZenreTix.WebApi.Data.Report_UpdateFavoriteRequest();
            reqParams.ReportEntity = reportEntity;

            try {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, reqParams, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.ReportEntity>(response).ConfigureAwait(false);
            }
            finally {
                Finally(requestOptions);
            }
        }

        public async System.Threading.Tasks.Task<string> GenerateReportAsync(int reportId, int labelLayoutId, string filename, string language, string fileType, ZenreTix.WebApi.Data.ArchiveRestrictionInfo[] restrictions, RequestOptions requestOptions = null) {
            var url = _config.BaseUrl + _basePath + "GenerateReport";
            var options = Merge(requestOptions);
            // All six arguments, including the restrictions array as given, go into one request
            // object; only a string is read back from the reply.
            var reqParams = new ZenreTix.WebApi.Data.Report_GenerateReportRequest();
            reqParams.ReportId = reportId;
            reqParams.LabelLayoutId = labelLayoutId;
            reqParams.Filename = filename;
            reqParams.Language = language;
            reqParams.FileType = fileType;
            reqParams.Restrictions = restrictions;

            try {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, reqParams, options, _json).ConfigureAwait(false);
                // ParseResponse is instantiated for string here, so the reply is decoded as a
                // single string value.
                return await ParseResponse<string>(response).ConfigureAwait(false);
            }
            finally {
                Finally(requestOptions);
            }
        }

        public async System.Threading.Tasks.Task<int> ImportReportAsync(string report, RequestOptions requestOptions = null) {
            var url = _config.BaseUrl + _basePath + "ImportReport";
            var options = Merge(requestOptions);
            var reqParams = new ZenreTix.WebApi.Data.Report_ImportReportRequest();
            reqParams.Report = report;

            try {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, reqParams, options, _json).ConfigureAwait(false);
                // The reply is decoded as an int, while the report text is sent as the Report
                // field of the body.
                return await ParseResponse<int>(response).ConfigureAwait(false);
            }
            finally {
                Finally(requestOptions);
            }
        }

        public async System.Threading.Tasks.Task<bool> DeleteReportAsync(int reportId, RequestOptions requestOptions = null) {
            var url = _config.BaseUrl + _basePath + "DeleteReport";
            var options = Merge(requestOptions);
            var reqParams = new ZenreTix.WebApi.Data.Report_DeleteReportRequest();
            reqParams.ReportId = reportId;

            try {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, reqParams, options, _json).ConfigureAwait(false);
                // This delete returns the bool decoded from the reply, unlike the other deletes
                // here, which discard the response.
                return await ParseResponse<bool>(response).ConfigureAwait(false);
            }
            finally {
                Finally(requestOptions);
            }
        }

        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ReportLabelLayoutEntity> GetReportLabelLayoutEntityAsync(int reportLabelLayoutEntityId, RequestOptions requestOptions = null) {
            var url = _config.BaseUrl + _basePath + "GetReportLabelLayoutEntity" + "?";
            // For id 9 the URL ends in GetReportLabelLayoutEntity?reportLabelLayoutEntityId=9, and
            // the body is null.
            url += "reportLabelLayoutEntityId="+reportLabelLayoutEntityId.ToString();
            var options = Merge(requestOptions);

            try {
                object body = null;
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.ReportLabelLayoutEntity>(response).ConfigureAwait(false);
            }
            finally {
                Finally(requestOptions);
            }
        }
    }
}
