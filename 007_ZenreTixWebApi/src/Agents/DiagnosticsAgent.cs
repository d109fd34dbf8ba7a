/*
 * Wraps the server's diagnostics endpoints as async methods on an HTTP client agent. Every method
 * follows one pattern: it builds the endpoint URL from the configured base URL, the fixed
 * _basePath and the operation name, then merges the caller's request options. It wraps its
 * arguments in a matching Diagnostics_*Request object and POSTs it through the inherited
 * SendRequestObject with _json. Methods that return a result then read the response with
 * ParseResponse<T>. In every method, Finally receives the caller's original requestOptions inside
 * a finally block, so it runs whether sending or parsing succeeds or throws.
 */
using System;
using System.Threading.Tasks;
using System.Net.Http;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using ZenreTix.WebApi.Data;

namespace ZenreTix.WebApi.Agents
{
    public class DiagnosticsAgent : AgentBase, IDiagnosticsAgent
    {
        /// <summary>
        /// Relative route shared by every operation. It is concatenated after _config.BaseUrl with
        /// no separator added, so a BaseUrl of "X/" makes FlushCachesAsync target
        /// "X/v1/Agents/Diagnostics/FlushCaches". A BaseUrl without a trailing slash would run the
        /// segments together.
        /// </summary>
        private string _basePath = "v1/Agents/Diagnostics/";

        /// <summary>
        /// Accepts only a client and hands the base constructor string.Empty where the other
        /// overload passes WebApiOptions.
        /// </summary>
        public DiagnosticsAgent(HttpClient httpClient)
            : base (string.Empty, httpClient)
        {}

        /// <summary>
        /// httpClient defaults to null, and that null is passed straight to the base constructor
        /// when the caller omits it.
        /// </summary>
        public DiagnosticsAgent(WebApiOptions options, HttpClient httpClient = null)
            : base (options, httpClient)
        {}

        /// <summary>
        /// Sends a request object built with no properties set; the awaited response is discarded
        /// and nothing is returned.
        /// </summary>
        public async Task FlushCachesAsync(RequestOptions requestOptions = null) {
            string _url = _config.BaseUrl + _basePath + "FlushCaches";
            // The merged options go to the request, but Finally below receives the unmerged
            // requestOptions. Keep the two distinct when copying or changing this pattern.
            var _options = Merge(requestOptions);
            var _request = new Diagnostics_FlushCachesRequest();

            try
            {
                // ConfigureAwait(false) lets the continuation run without the captured
                // synchronization context. Any exception from sending reaches the caller after
                // Finally has run.
                await SendRequestObject(HttpMethod.Post, _url, _request, _options, _json).ConfigureAwait(false);
            }
            finally
            {
                // Runs on success and on failure, so whatever Finally does with requestOptions
                // still happens when SendRequestObject throws.
                Finally(requestOptions);
            }
        }


        /// <summary>
        /// Uses POST even though it only reads data, as every operation in this class does.
        /// </summary>
        public async Task<string[]> GetCacheNamesAsync(RequestOptions requestOptions = null) {
            string _url = _config.BaseUrl + _basePath + "GetCacheNames";
            var _options = Merge(requestOptions);
            var _request = new Diagnostics_GetCacheNamesRequest();

            try
            {
                var _response = await SendRequestObject(HttpMethod.Post, _url, _request, _options, _json).ConfigureAwait(false);
                // The return sits inside the try, so Finally runs only after ParseResponse has
                // finished, including when parsing throws.
                return await this.ParseResponse<string[]>(_response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }


        /// <summary>
        /// cacheNames is placed on the request unchanged, with no null or empty check here. How
        /// those cases behave is therefore decided by serialization and the server.
        /// </summary>
        public async Task FlushCachesByNameAsync(string[] cacheNames, RequestOptions requestOptions = null) {
            string _url = _config.BaseUrl + _basePath + "FlushCachesByName";
            var _options = Merge(requestOptions);
            var _request = new Diagnostics_FlushCachesByNameRequest() { CacheNames = cacheNames} ;

            try
            {
                await SendRequestObject(HttpMethod.Post, _url, _request, _options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }


        /// <summary>
        /// Sends the same CacheNames payload shape as FlushCachesByNameAsync but reads the reply
        /// back as a single string.
        /// </summary>
        public async Task<string> GetCacheStateAsync(string[] cacheNames, RequestOptions requestOptions = null) {
            string _url = _config.BaseUrl + _basePath + "GetCacheState";
            var _options = Merge(requestOptions);
            var _request = new Diagnostics_GetCacheStateRequest() { CacheNames = cacheNames} ;

            try
            {
                var _response = await SendRequestObject(HttpMethod.Post, _url, _request, _options, _json).ConfigureAwait(false);
                return await this.ParseResponse<string>(_response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }


        /// <summary>
        /// viewState travels in the request body as ViewState, and the response is discarded.
        /// </summary>
        public async Task LogViewStateAsync(string viewState, RequestOptions requestOptions = null) {
            string _url = _config.BaseUrl + _basePath + "LogViewState";
            var _options = Merge(requestOptions);
            var _request = new Diagnostics_LogViewStateRequest() { ViewState = viewState} ;

            try
            {
                await SendRequestObject(HttpMethod.Post, _url, _request, _options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }


        /// <summary>
        /// Each of the eight flags maps one-to-one onto a same-named request property, and none has
        /// a default, so callers must state every setting. For example, passing false for logToFile
        /// sets LogToFile to false in the request.
        /// </summary>
        public async Task ChangeLogSettingsAsync(bool logWarning, bool logInformation, bool logSuccessAudit, bool logFailureAudit, bool logToEventLog, bool logToZenreTix, bool logToFile, bool logToTrace, RequestOptions requestOptions = null) {
            string _url = _config.BaseUrl + _basePath + "ChangeLogSettings";
            var _options = Merge(requestOptions);
            var _request = new Diagnostics_ChangeLogSettingsRequest() { LogWarning = logWarning, LogInformation = logInformation, LogSuccessAudit = logSuccessAudit, LogFailureAudit = logFailureAudit, LogToEventLog = logToEventLog, LogToZenreTix = logToZenreTix, LogToFile = logToFile, LogToTrace = logToTrace} ;

            try
            {
                await SendRequestObject(HttpMethod.Post, _url, _request, _options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }


        /// <summary>
        /// Like the other Collect* methods and ResyncUsersAsync, this takes nothing beyond options
        /// and awaits only completion of the POST.
        /// </summary>
        public async Task CollectDataAdditionsAsync(RequestOptions requestOptions = null) {
            string _url = _config.BaseUrl + _basePath + "CollectDataAdditions";
            var _options = Merge(requestOptions);
            var _request = new Diagnostics_CollectDataAdditionsRequest();

            try
            {
                await SendRequestObject(HttpMethod.Post, _url, _request, _options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }


        public async Task CollectWinUsageAsync(RequestOptions requestOptions = null) {
            string _url = _config.BaseUrl + _basePath + "CollectWinUsage";
            var _options = Merge(requestOptions);
            var _request = new Diagnostics_CollectWinUsageRequest();

            try
            {
                await SendRequestObject(HttpMethod.Post, _url, _request, _options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }


        public async Task CollectWebUsageAsync(RequestOptions requestOptions = null) {
            string _url = _config.BaseUrl + _basePath + "CollectWebUsage";
            var _options = Merge(requestOptions);
            var _request = new Diagnostics_CollectWebUsageRequest();

            try
            {
                await SendRequestObject(HttpMethod.Post, _url, _request, _options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }


        public async Task CollectTableSizesAsync(RequestOptions requestOptions = null) {
            string _url = _config.BaseUrl + _basePath + "CollectTableSizes";
            var _options = Merge(requestOptions);
            var _request = new Diagnostics_CollectTableSizesRequest();

            try
            {
                await SendRequestObject(HttpMethod.Post, _url, _request, _options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }


        public async Task ResyncUsersAsync(RequestOptions requestOptions = null) {
            string _url = _config.BaseUrl + _basePath + "ResyncUsers";
            var _options = Merge(requestOptions);
            var _request = new Diagnostics_ResyncUsersRequest();

            try
            {
                await SendRequestObject(HttpMethod.Post, _url, _request, _options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }


        /// <summary>
        /// Unlike the other argument-free operations, this one parses the reply as a string and
        /// returns it.
        /// </summary>
        public async Task<string> PerformTasksAfterUpgradeAsync(RequestOptions requestOptions = null) {
            string _url = _config.BaseUrl + _basePath + "PerformTasksAfterUpgrade";
            var _options = Merge(requestOptions);
            var _request = new Diagnostics_PerformTasksAfterUpgradeRequest();

            try
            {
                var _response = await SendRequestObject(HttpMethod.Post, _url, _request, _options, _json).ConfigureAwait(false);
                return await this.ParseResponse<string>(_response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }


        /// <summary>
        /// The whole webAppUsages array is sent in one POST as WebAppUsages, without splitting or
        /// validation here.
        /// </summary>
        public async Task AddWebAppUsageAsync(WebAppUsage[] webAppUsages, RequestOptions requestOptions = null) {
            string _url = _config.BaseUrl + _basePath + "AddWebAppUsage";
            var _options = Merge(requestOptions);
            var _request = new Diagnostics_AddWebAppUsageRequest() { WebAppUsages = webAppUsages} ;

            try
            {
                await SendRequestObject(HttpMethod.Post, _url, _request, _options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }


        /// <summary>
        /// Combines associateId, viewState and fromDate into one request and parses the reply as a
        /// bool.
        /// </summary>
        public async Task<bool> WebAppUsageExistsInPeriodAsync(int associateId, string viewState, DateTime fromDate, RequestOptions requestOptions = null) {
            string _url = _config.BaseUrl + _basePath + "WebAppUsageExistsInPeriod";
            var _options = Merge(requestOptions);
            var _request = new Diagnostics_WebAppUsageExistsInPeriodRequest() { AssociateId = associateId, ViewState = viewState, FromDate = fromDate} ;

            try
            {
                var _response = await SendRequestObject(HttpMethod.Post, _url, _request, _options, _json).ConfigureAwait(false);
                return await this.ParseResponse<bool>(_response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }


        /// <summary>
        /// fromDate, toDate and searchTerm are sent as given; the order of the two dates is not
        /// checked here. The reply is deserialized into a WebAppUsage array.
        /// </summary>
        public async Task<WebAppUsage[]> GetWebAppUsagesForPeriodAsync(DateTime fromDate, DateTime toDate, string searchTerm, RequestOptions requestOptions = null) {
            string _url = _config.BaseUrl + _basePath + "GetWebAppUsagesForPeriod";
            var _options = Merge(requestOptions);
            var _request = new Diagnostics_GetWebAppUsagesForPeriodRequest() { FromDate = fromDate, ToDate = toDate, SearchTerm = searchTerm} ;

            try
            {
                var _response = await SendRequestObject(HttpMethod.Post, _url, _request, _options, _json).ConfigureAwait(false);
                return await this.ParseResponse<WebAppUsage[]>(_response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
    }
}
