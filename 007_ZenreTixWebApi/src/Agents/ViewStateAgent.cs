/*
 * Wraps a set of view-state history endpoints as typed async calls, one method per endpoint, all
 * with the same shape. Each method appends an action name to _config.BaseUrl and _basePath, calls
 * Merge on the caller's RequestOptions, and packs its arguments into a request object, a query
 * string or no body. It then posts through SendRequestObject with _json and, for non-void methods,
 * hands the response to ParseResponse for the declared return type. Finally receives the caller's
 * original requestOptions rather than the merged ones, and it sits in a finally block so it is
 * reached whether the send or the parse throws. No state carries over between calls beyond the
 * fields set at construction.
 */
using System;
using System.Threading.Tasks;
using System.Net.Http;
using ZenreTix.WebApi.Data;

namespace ZenreTix.WebApi.Agents
{
    /// <summary>
    /// Every method below relies on _config, _json, Merge, SendRequestObject, ParseResponse and
    /// Finally, none of which is declared in this class, so they come through AgentBase.
    /// </summary>
    public class ViewStateAgent : AgentBase, IViewStateAgent
    {
        /// <summary>
        /// Route prefix placed between _config.BaseUrl and each action name; no slash is inserted
        /// at the join, so BaseUrl must end with one for the segments to stay apart, e.g. a BaseUrl
        /// ending in 'api/' gives 'api/v1/Agents/ViewState/GetCurrent'.
        /// </summary>
        string _basePath = "v1/Agents/ViewState/";

        /// <summary>
        /// Forwards string.Empty as the first base argument together with the given client; how
        /// that value is read is up to AgentBase.
        /// </summary>
        public ViewStateAgent(HttpClient httpClient) : base(string.Empty, httpClient)
        {
        }

        /// <summary>
        /// The client is optional here, and a null httpClient is passed to the base constructor
        /// unchanged.
        /// </summary>
        public ViewStateAgent(WebApiOptions options, HttpClient httpClient = null) : base(options, httpClient)
        {
        }

        /// <summary>
        /// The only call in this class that carries its argument in the query string with a null
        /// body; historyId 42 produces '...ViewState/GetHistory?historyId=42'.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.History> GetHistoryAsync(int historyId, RequestOptions requestOptions = null)
        {
            string url = $"{_config.BaseUrl}{_basePath}GetHistory?historyId={historyId}";

            // The merged options drive the request itself, while the untouched requestOptions go
            // to Finally below, so the two variables are not interchangeable.
            var options = Merge(requestOptions);
            object body = null;

            try
            {
                var result = await SendRequestObject(HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.History>(result).ConfigureAwait(false);
            }
            finally
            {
                // Runs on success and on any exception from the send or the parse, so it happens
                // exactly once per call.
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Looks up by name only; the name travels inside a ViewState_GetCurrentRequest body, so it
        /// never appears in the URL.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.History> GetCurrentAsync(string historyName, RequestOptions requestOptions = null)
        {
            string url = $"{_config.BaseUrl}{_basePath}GetCurrent";

            var options = Merge(requestOptions);
            var body = new ZenreTix.WebApi.Data.ViewState_GetCurrentRequest()
            {
                HistoryName = historyName,
            };

            try
            {
                var result = await SendRequestObject(HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.History>(result).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Returns a freshly parsed History rather than the instance passed in; nothing here
        /// assigns back to the argument, which is only placed under Current.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.History> SaveCurrentAsync(ZenreTix.WebApi.Data.History current, RequestOptions requestOptions = null)
        {
            string url = $"{_config.BaseUrl}{_basePath}SaveCurrent";

            var options = Merge(requestOptions);
            var body = new ZenreTix.WebApi.Data.ViewState_SaveCurrentRequest()
            {
                Current = current,
            };

            try
            {
                var result = await SendRequestObject(HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.History>(result).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Nothing here works out which History is next; the name and id are relayed in one body
        /// and a single History is parsed back.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.History> GetNextCurrentAsync(string historyName, int id, RequestOptions requestOptions = null)
        {
            string url = $"{_config.BaseUrl}{_basePath}GetNextCurrent";

            var options = Merge(requestOptions);
            var body = new ZenreTix.WebApi.Data.ViewState_GetNextCurrentRequest()
            {
                HistoryName = historyName,
                Id = id,
            };

            try
            {
                var result = await SendRequestObject(HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.History>(result).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Same body shape as GetNextCurrentAsync; only the action name and the request type
        /// differ.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.History> GetPreviousCurrentAsync(string historyName, int id, RequestOptions requestOptions = null)
        {
            string url = $"{_config.BaseUrl}{_basePath}GetPreviousCurrent";

            var options = Merge(requestOptions);
            var body = new ZenreTix.WebApi.Data.ViewState_GetPreviousCurrentRequest()
            {
                HistoryName = historyName,
                Id = id,
            };

            try
            {
                var result = await SendRequestObject(HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.History>(result).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// The response from SendRequestObject is awaited and then dropped, so nothing is parsed
        /// and only an exception from the send reports a failure.
        /// </summary>
        public async Task DeleteHistoryAsync(string historyName, int id, RequestOptions requestOptions = null)
        {
            string url = $"{_config.BaseUrl}{_basePath}DeleteHistory";

            var options = Merge(requestOptions);
            var body = new ZenreTix.WebApi.Data.ViewState_DeleteHistoryRequest()
            {
                HistoryName = historyName,
                Id = id,
            };

            try
            {
                await SendRequestObject(HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Unlike GetHistoryAsync, the body is a request object with no properties set rather than
        /// null, so SendRequestObject always receives a non-null body here.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.History[]> GetHistoriesAsync(RequestOptions requestOptions = null)
        {
            string url = $"{_config.BaseUrl}{_basePath}GetHistories";

            var options = Merge(requestOptions);
            var body = new ZenreTix.WebApi.Data.ViewState_GetHistoriesRequest()
            {
            };

            try
            {
                var result = await SendRequestObject(HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.History[]>(result).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// The single name goes in the body; the plural variant below takes an array under
        /// HistoryNames instead.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.History[]> GetHistoriesByNameAsync(string historyName, RequestOptions requestOptions = null)
        {
            string url = $"{_config.BaseUrl}{_basePath}GetHistoriesByName";

            var options = Merge(requestOptions);
            var body = new ZenreTix.WebApi.Data.ViewState_GetHistoriesByNameRequest()
            {
                HistoryName = historyName,
            };

            try
            {
                var result = await SendRequestObject(HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.History[]>(result).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// The names array is forwarded as given; a null or empty array is not checked here.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.History[]> GetHistoriesByNamesAsync(string[] historyNames, RequestOptions requestOptions = null)
        {
            string url = $"{_config.BaseUrl}{_basePath}GetHistoriesByNames";

            var options = Merge(requestOptions);
            var body = new ZenreTix.WebApi.Data.ViewState_GetHistoriesByNamesRequest()
            {
                HistoryNames = historyNames,
            };

            try
            {
                var result = await SendRequestObject(HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.History[]>(result).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Pairs one historyName with a whole History array in a single body and returns the array
        /// that ParseResponse builds from the reply.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.History[]> SaveHistoriesAsync(string historyName, ZenreTix.WebApi.Data.History[] history, RequestOptions requestOptions = null)
        {
            string url = $"{_config.BaseUrl}{_basePath}SaveHistories";

            var options = Merge(requestOptions);
            var body = new ZenreTix.WebApi.Data.ViewState_SaveHistoriesRequest()
            {
                HistoryName = historyName,
                History = history,
            };

            try
            {
                var result = await SendRequestObject(HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.History[]>(result).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Parses the response as int instead of a History type; the matching setter below sends
        /// its value under Length.
        /// </summary>
        public async Task<int> GetHistoryLengthPrefValueAsync(RequestOptions requestOptions = null)
        {
            string url = $"{_config.BaseUrl}{_basePath}GetHistoryLengthPrefValue";

            var options = Merge(requestOptions);
            var body = new ZenreTix.WebApi.Data.ViewState_GetHistoryLengthPrefValueRequest()
            {
            };

            try
            {
                var result = await SendRequestObject(HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);
                return await ParseResponse<int>(result).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// The length is sent as given with no range check, so zero or negative values go out
        /// unchanged.
        /// </summary>
        public async Task SetHistoryLengthPrefValueAsync(int length, RequestOptions requestOptions = null)
        {
            string url = $"{_config.BaseUrl}{_basePath}SetHistoryLengthPrefValue";

            var options = Merge(requestOptions);
            var body = new ZenreTix.WebApi.Data.ViewState_SetHistoryLengthPrefValueRequest()
            {
                Length = length,
            };

            try
            {
                await SendRequestObject(HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Batch form of SaveCurrentAsync: the array goes under Currents and one parsed History
        /// array comes back.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.History[]> SaveCurrentsAsync(ZenreTix.WebApi.Data.History[] currents, RequestOptions requestOptions = null)
        {
            string url = $"{_config.BaseUrl}{_basePath}SaveCurrents";

            var options = Merge(requestOptions);
            var body = new ZenreTix.WebApi.Data.ViewState_SaveCurrentsRequest()
            {
                Currents = currents,
            };

            try
            {
                var result = await SendRequestObject(HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.History[]>(result).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// HistoryRequest elements are passed through unopened inside Requests, and one parsed
        /// History array comes back.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.History[]> GetHistoriesByNamesAndIdsAsync(ZenreTix.WebApi.Data.HistoryRequest[] requests, RequestOptions requestOptions = null)
        {
            string url = $"{_config.BaseUrl}{_basePath}GetHistoriesByNamesAndIds";

            var options = Merge(requestOptions);
            var body = new ZenreTix.WebApi.Data.ViewState_GetHistoriesByNamesAndIdsRequest()
            {
                Requests = requests,
            };

            try
            {
                var result = await SendRequestObject(HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.History[]>(result).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
    }
}
