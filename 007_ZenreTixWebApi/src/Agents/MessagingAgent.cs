/*
 * Client-side wrapper for the messaging endpoints of a web API. Each public method builds a URL
 * from the configured base URL, the fixed messaging path and an action name, wraps its arguments
 * in a request object and POSTs it through the inherited SendRequestObject helper. Methods that
 * return data pass the response to ParseResponse for the expected type, while the rest only await
 * the send. Every call first runs the caller's options through Merge, and once inside the try
 * block it hands the original options to Finally whether the request succeeds or throws.
 */
using ZenreTix.WebApi.Data;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace ZenreTix.WebApi.Agents
{
    public class MessagingAgent : AgentBase, IMessagingAgent
    {
        /// <summary>
        /// The URL is built by plain concatenation with no separator added, so a base URL of "X/"
        /// makes CreateMessage post to "X/v1/Agents/Messaging/CreateMessage". A base URL without a
        /// trailing slash would run straight into "v1".
        /// </summary>
        private string _basePath = "v1/Agents/Messaging/";

        public MessagingAgent(HttpClient httpClient) : base("", httpClient)
        {
        }

        /// <summary>
        /// The client argument defaults to null and is passed to the base constructor unchanged.
        /// </summary>
        public MessagingAgent(WebApiOptions options, HttpClient httpClient = null) : base(options, httpClient)
        {
        }
        
public async Task CreateMessageAsync(IncomingMessage incomingMessage, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "CreateMessage";

            // The merged options go to the send, but Finally below receives the caller's original
            // requestOptions, which may be null.
            var opts = Merge(requestOptions);

            var body = new Messaging_CreateMessageRequest() { IncomingMessage = incomingMessage };

            try
            {
                // ConfigureAwait(false) lets the rest of the method resume without returning to
                // the caller's synchronization context.
                var response = await SendRequestObject(HttpMethod.Post, uri, body, opts, _json).ConfigureAwait(false);
                
            }
            finally
            {
                Finally(requestOptions);
            }
        }
public async Task<MessageDeliveryStatus[]> GetDeliveryStatusAsync(int[] messagingIds, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "GetDeliveryStatus";

            var opts = Merge(requestOptions);

            // The id array is sent inside a request object rather than as a bare array, and the
            // reply is parsed into a MessageDeliveryStatus array.
            var body = new Messaging_GetDeliveryStatusRequest() { MessagingIds = messagingIds };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, body, opts, _json).ConfigureAwait(false);
                return await ParseResponse<MessageDeliveryStatus[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
public async Task SetDeliveryStatusAsync(string plugin, string externalMessageId, int status, string statusDescription, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "SetDeliveryStatus";

            var opts = Merge(requestOptions);

            // The status is an int sent exactly as given; no range check happens on this side.
            var body = new Messaging_SetDeliveryStatusRequest() { Plugin = plugin, ExternalMessageId = externalMessageId, Status = status, StatusDescription = statusDescription };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, body, opts, _json).ConfigureAwait(false);
                
            }
            finally
            {
                Finally(requestOptions);
            }
        }
public async Task<MessageDeliveryStatus[]> SendMessagesAsync(string plugin, OutgoingMessage[] outgoingMessages, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "SendMessages";

            var opts = Merge(requestOptions);

            var body = new Messaging_SendMessagesRequest() { Plugin = plugin, OutgoingMessages = outgoingMessages };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, body, opts, _json).ConfigureAwait(false);
                return await ParseResponse<MessageDeliveryStatus[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
public async Task<MessageDeliveryStatus[]> SendMessagesWithConfigAsync(string plugin, OutgoingMessage[] outgoingMessages, StringDictionary config, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "SendMessagesWithConfig";

            var opts = Merge(requestOptions);

            // This works the same as SendMessagesAsync, except that the config dictionary travels
            // in the same body and a different action name is called.
            var body = new Messaging_SendMessagesWithConfigRequest() { Plugin = plugin, OutgoingMessages = outgoingMessages, Config = config };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, body, opts, _json).ConfigureAwait(false);
                return await ParseResponse<MessageDeliveryStatus[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
public async Task<ProviderInfo[]> GetPluginsAsync(RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "GetPlugins";

            var opts = Merge(requestOptions);

            // An empty request object is still sent as the body, whereas
            // GetAllNavigatorCompanyAsync sends null.
            var body = new Messaging_GetPluginsRequest();

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, body, opts, _json).ConfigureAwait(false);
                return await ParseResponse<ProviderInfo[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
    }
}
