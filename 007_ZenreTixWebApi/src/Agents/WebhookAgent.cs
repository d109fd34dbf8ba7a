/*
 * Exposes webhook endpoints as typed async calls, each posting to _config.BaseUrl plus _basePath
 * plus an action name. Every method calls Merge on the caller's RequestOptions and sends through
 * SendRequestObject with _json. Non-void methods parse their result with ParseResponse, and each
 * method calls Finally with the original requestOptions in a finally block, so it runs even when
 * the request or the parse throws. Arguments travel as a query string, a wrapper request object,
 * or the Webhook itself as the body.
 */
using System;
using System.Threading.Tasks;
using System.Net.Http;
using ZenreTix.WebApi.Data;

namespace ZenreTix.WebApi.Agents
{
    /// <summary>
    /// Adds no state of its own besides _basePath; the request plumbing comes through AgentBase.
    /// </summary>
    public class WebhookAgent : AgentBase, IWebhookAgent
    {
        /// <summary>
        /// Joined to BaseUrl without a separator; GetWebhook with id 7 becomes
        /// '{BaseUrl}v1/Agents/Webhook/GetWebhook?webhookId=7'.
        /// </summary>
        string _basePath = "v1/Agents/Webhook/";

        /// <summary>
        /// Forwards string.Empty as the first base argument along with the client; how that value
        /// is read is up to AgentBase.
        /// </summary>
        public WebhookAgent(HttpClient httpClient) : base(string.Empty, httpClient)
        {
        }

        public WebhookAgent(WebApiOptions options, HttpClient httpClient = null) : base(options, httpClient)
        {
        }

        /// <summary>
        /// Posts a null body and returns the parsed Webhook; no argument shapes what is created.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.Webhook> CreateDefaultWebhookAsync(RequestOptions requestOptions = null)
        {
            string url = $"{_config.BaseUrl}{_basePath}CreateDefaultWebhook";

            var options = Merge(requestOptions);
            object body = null;

            try
            {
                var result = await SendRequestObject(HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.Webhook>(result).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Sends the Webhook object itself as the body, not wrapped, unlike TestWebhookAsync, which
        /// nests it in a request object.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.Webhook> SaveWebhookAsync(ZenreTix.WebApi.Data.Webhook webhook, RequestOptions requestOptions = null)
        {
            string url = $"{_config.BaseUrl}{_basePath}SaveWebhook";

            var options = Merge(requestOptions);
            var body = webhook;

            try
            {
                var result = await SendRequestObject(HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.Webhook>(result).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// The id is sent twice, in the query string and as a ValueWrapper. The two must stay
        /// equal, or which one the server uses decides the outcome.
        /// </summary>
        public async Task DeleteWebhookAsync(int webhookId, RequestOptions requestOptions = null)
        {
            string url = $"{_config.BaseUrl}{_basePath}DeleteWebhook?webhookId={webhookId}";

            var options = Merge(requestOptions);
            var body = new ValueWrapper<int>(webhookId);

            try
            {
                // The response is awaited and discarded; nothing is parsed for a delete.
                await SendRequestObject(HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// The id is placed only in the query string, with a null body.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.Webhook> GetWebhookAsync(int webhookId, RequestOptions requestOptions = null)
        {
            string url = $"{_config.BaseUrl}{_basePath}GetWebhook?webhookId={webhookId}";

            var options = Merge(requestOptions);
            object body = null;

            try
            {
                var result = await SendRequestObject(HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.Webhook>(result).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// All three filters go in one body; null strings are neither replaced nor checked here.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.Webhook[]> GetAllWebhooksAsync(string nameFilter, string eventFilter, ZenreTix.WebApi.Data.WebhookState statusFilter, RequestOptions requestOptions = null)
        {
            string url = $"{_config.BaseUrl}{_basePath}GetAllWebhooks";

            var options = Merge(requestOptions);
            var body = new ZenreTix.WebApi.Data.Webhook_GetAllWebhooksRequest()
            {
                NameFilter = nameFilter,
                EventFilter = eventFilter,
                StatusFilter = statusFilter,
            };

            try
            {
                var result = await SendRequestObject(HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.Webhook[]>(result).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Parses a WebhookResult, a different type from the Webhook that SaveWebhookAsync returns
        /// for the same input.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.WebhookResult> TestWebhookAsync(ZenreTix.WebApi.Data.Webhook webhook, RequestOptions requestOptions = null)
        {
            string url = $"{_config.BaseUrl}{_basePath}TestWebhook";

            var options = Merge(requestOptions);
            var body = new ZenreTix.WebApi.Data.Webhook_TestWebhookRequest()
            {
                Webhook = webhook,
            };

            try
            {
                var result = await SendRequestObject(HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.WebhookResult>(result).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Packs the event name, key and data dictionary into one body; no response is parsed, so
        /// completion means only that SendRequestObject returned without throwing.
        /// </summary>
        public async Task SignalEventAsync(string eventName, int primaryKey, ZenreTix.WebApi.Data.StringObjectDictionary data, RequestOptions requestOptions = null)
        {
            string url = $"{_config.BaseUrl}{_basePath}SignalEvent";

            var options = Merge(requestOptions);
            var body = new ZenreTix.WebApi.Data.Webhook_SignalEventRequest()
            {
                EventName = eventName,
                PrimaryKey = primaryKey,
                Data = data,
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
        /// The id goes in the request body rather than the query string used by GetWebhookAsync,
        /// and the reply is parsed as a plain string.
        /// </summary>
        public async Task<string> GetLastErrorAsync(int webhookId, RequestOptions requestOptions = null)
        {
            string url = $"{_config.BaseUrl}{_basePath}GetLastError";

            var options = Merge(requestOptions);
            var body = new ZenreTix.WebApi.Data.Webhook_GetLastErrorRequest()
            {
                WebhookId = webhookId,
            };

            try
            {
                var result = await SendRequestObject(HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);
                return await ParseResponse<string>(result).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
    }
}
