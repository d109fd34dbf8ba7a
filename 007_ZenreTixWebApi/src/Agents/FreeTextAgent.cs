/*
 * Wraps each free-text search settings endpoint in one async method. Every method builds its URL
 * from the configured base and merges the per-call options through Merge, which also signals the
 * progress listener. It then posts a request object through SendRequestObject and parses any reply
 * with ParseResponse. Each method ends in a finally block that calls Finally, so the listener
 * hears both the start and the end even when the call throws. No state is kept between calls
 * beyond the options and HttpClient fixed at construction.
 */
using System.Net.Http;
using System.Threading.Tasks;
using ZenreTix.WebApi.Data;

namespace ZenreTix.WebApi.Agents
{
    /// <summary>
    /// Client for the free-text search endpoints under v1/Agents/FreeText/; each call posts its FreeText_...Request body.
    /// </summary>
    public class FreeTextAgent : AgentBase, IFreeTextAgent
    {
        /// <summary>
        /// The path is joined to BaseUrl by plain concatenation, so BaseUrl must end in a slash: a
        /// base of api/ yields api/v1/Agents/FreeText/GetStatus, while api would yield
        /// apiv1/Agents/FreeText/GetStatus.
        /// </summary>
        private string _basePath = "v1/Agents/FreeText/";

        /// <summary>
        /// Passing an empty base URL makes AgentBase take httpClient.BaseAddress. With no
        /// BaseAddress the base is empty, every URL stays relative, and HttpClient refuses to send
        /// it.
        /// </summary>
        public FreeTextAgent(HttpClient httpClient) : base("", httpClient)
        {
        }

        /// <summary>
        /// When httpClient is omitted, AgentBase creates its own client and disposes it in Dispose,
        /// so this agent should be disposed. A supplied client is left for the caller to dispose.
        /// </summary>
        public FreeTextAgent(WebApiOptions options, HttpClient httpClient = null) : base(options, httpClient)
        {
        }

        public async Task<FreeText> GetStatusAsync(RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetStatus";
            // Merge runs before the try, so RequestStarted fires first. The matching
            // RequestFinished comes from Finally, which looks up the listener from the same
            // requestOptions.
            var options = Merge(requestOptions);
            // The object is non-null even with no fields set, so SendRequestObject still sends it
            // as a JSON body instead of a request with no content.
            var req = new FreeText_GetStatusRequest
            {
            };
            try
            {
                // A non-success status throws SoapiException here and skips ParseResponse; the
                // finally block still runs.
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                return await ParseResponse<FreeText>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// The reply is not read. Completing without an exception means only that the server
        /// returned a success status.
        /// </summary>
        public async Task SetEnabledAsync(bool enabled, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SetEnabled";
            var options = Merge(requestOptions);
            var req = new FreeText_SetEnabledRequest
            {
                Enabled = enabled,
            };
            try
            {
                await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        public async Task SetAutoEnableTravelAreasAsync(bool autoEnable, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SetAutoEnableTravelAreas";
            var options = Merge(requestOptions);
            var req = new FreeText_SetAutoEnableTravelAreasRequest
            {
                AutoEnable = autoEnable,
            };
            try
            {
                await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Single-word and multi-word operators take the same FreeTextOperator type and differ only
        /// in the endpoint they post to.
        /// </summary>
        public async Task SetSingleWordOperatorAsync(FreeTextOperator freeTextOperator, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SetSingleWordOperator";
            var options = Merge(requestOptions);
            var req = new FreeText_SetSingleWordOperatorRequest
            {
                FreeTextOperator = freeTextOperator,
            };
            try
            {
                await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        public async Task SetMultiWordOperatorAsync(FreeTextOperator freeTextOperator, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SetMultiWordOperator";
            var options = Merge(requestOptions);
            var req = new FreeText_SetMultiWordOperatorRequest
            {
                FreeTextOperator = freeTextOperator,
            };
            try
            {
                await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// The body is deserialized as a JSON array of strings. A JSON null body gives a null array
        /// rather than an empty one.
        /// </summary>
        public async Task<string[]> GetStopWordListAsync(RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetStopWordList";
            var options = Merge(requestOptions);
            var req = new FreeText_GetStopWordListRequest
            {
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                return await ParseResponse<string[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        public async Task AddWordsAsync(string stopWords, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "AddWords";
            var options = Merge(requestOptions);
            var req = new FreeText_AddWordsRequest
            {
                StopWords = stopWords,
            };
            try
            {
                await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// A null stopWordIds is serialized as JSON null, because the shared settings set only
        /// converters and keep Json.NET's default of writing null members.
        /// </summary>
        public async Task DeleteStopWordsByIdAsync(int[] stopWordIds, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "DeleteStopWordsById";
            var options = Merge(requestOptions);
            var req = new FreeText_DeleteStopWordsByIdRequest
            {
                StopWordIds = stopWordIds,
            };
            try
            {
                await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// countWords goes to the server unchecked; no range is enforced on this side.
        /// </summary>
        public async Task<MDOListItem[]> GetSuggestedStopWordsAsync(int countWords, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetSuggestedStopWords";
            var options = Merge(requestOptions);
            var req = new FreeText_GetSuggestedStopWordsRequest
            {
                CountWords = countWords,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                return await ParseResponse<MDOListItem[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// The returned BatchTaskInfo is whatever the server reports for runAsBatch. This method
        /// does not wait for or poll any batch.
        /// </summary>
        public async Task<BatchTaskInfo> RegenerateIndexAsync(bool runAsBatch, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "RegenerateIndex";
            var options = Merge(requestOptions);
            var req = new FreeText_RegenerateIndexRequest
            {
                RunAsBatch = runAsBatch,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                return await ParseResponse<BatchTaskInfo>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
    }
}
