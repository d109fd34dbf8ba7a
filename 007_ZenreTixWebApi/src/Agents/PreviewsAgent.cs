using System;
using System.Threading.Tasks;
using Newtonsoft.Json;
using ZenreTix.WebApi.Data;
using System.Net.Http;

namespace ZenreTix.WebApi.Agents
{
#pragma warning disable // Disable all warnings

    /// <summary>
    /// Provides access to ZenreTix Previews services through the ZenreTix Web API. 
    /// </summary>
    public class PreviewsAgent : AgentBase, IPreviewsAgent, System.IDisposable 
    {
        /// <summary>
        /// Gets or sets the base path portion of this service API.
        /// The default is v1/Agents/Previews/.
        /// </summary>
        private string _basePath = "v1/Agents/Previews/";

        /// <summary>
        /// Instantiates a new instance of the <see cref="PreviewsAgent"/> class.
        /// </summary>
        /// <remarks>
        /// The default constructor is only intended for use in unit test scenarios.
        /// All other access to the service API instances is via the <see cref="AgentFactory"/>.
        /// </remarks>
        public PreviewsAgent(HttpClient httpClient)
            : base("", httpClient)
        {
        }

        ///<summary>
        /// These constructors are for internal use only.  Please use AgentFactory for all supported access to service APIs.
        /// </summary>
        public PreviewsAgent(WebApiOptions options, HttpClient httpClient = null) : base(options, httpClient) { }


        /// <summary>
        /// Gets the preview file for the previewHint.
        /// </summary>
        public async Task<string> GetPreviewAsync(string previewHint, RequestOptions requestOptions = null)
        {
            // The route is built from BaseUrl plus "v1/Agents/Previews/" plus "GetPreview", so
            // BaseUrl is expected to end with a slash.
            var path_ = _config.BaseUrl + _basePath + "GetPreview";
            var requestOptionsMerged = Merge(requestOptions);
            // The hint is sent unchanged; the server decides which preview file it refers to.
            var request_body = new Previews_GetPreviewRequest
            {
                PreviewHint = previewHint,
            };
            try
            {
                // The request uses POST even though it only reads, as the other agents do.
                var response = await SendRequestObject(HttpMethod.Post, path_, request_body, requestOptionsMerged, _json).ConfigureAwait(false);
                // The preview is returned as a string and is not a stream.
                return await this.ParseResponse<string>(response).ConfigureAwait(false);
            }
            finally
            {
                // This always runs, even if the request or parsing throws.
                Finally(requestOptions);
            }
        }
    }
}
#pragma warning restore  // Enable all warnings
