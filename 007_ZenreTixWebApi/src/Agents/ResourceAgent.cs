/*
 * Manages resource substitutions, which are values set per resource name and culture that can be
 * switched active or inactive, through async calls to the resource endpoints. Each method fills a
 * request object from its arguments and posts it through SendRequestObject to a URL built from
 * _config.BaseUrl, _basePath and the endpoint name. The reply is then either discarded or decoded
 * into a ResourceOverride array with ParseResponse. The caller's requestOptions are merged before
 * the call and passed to Finally in a finally block, so Finally runs after success or failure.
 */
namespace ZenreTix.WebApi.Agents {

    public class ResourceAgent : AgentBase, IResourceAgent, System.IDisposable  {
        public ResourceAgent(System.Net.Http.HttpClient httpClient): base("", httpClient)
        {}
        
        public ResourceAgent(WebApiOptions options, System.Net.Http.HttpClient httpClient = null): base(options, httpClient) {}

        /// <summary>
        /// This prefix is joined directly after BaseUrl, and endpoint names are appended with no
        /// separator.
        /// </summary>
        string _basePath = "v1/Agents/Resource/";

        public async System.Threading.Tasks.Task SetResourceSubstitutionAsync(string resourceName, string resourceValues, string culture, bool isActive, RequestOptions requestOptions = null) {
            var url = _config.BaseUrl + _basePath + "SetResourceSubstitution";
            var options = Merge(requestOptions);
            // The name, values, culture and active flag travel together in one request object as
            // the body.
            var reqParams = new ZenreTix.WebApi.Data.Resource_SetResourceSubstitutionRequest();
            reqParams.ResourceName = resourceName;
            reqParams.ResourceValues = resourceValues;
            reqParams.Culture = culture;
            reqParams.IsActive = isActive;

            try {
                // The reply is not read; completion only means the send finished.
                await SendRequestObject(System.Net.Http.HttpMethod.Post, url, reqParams, options, _json).ConfigureAwait(false);
            }
            finally {
                Finally(requestOptions);
            }
        }

        public async System.Threading.Tasks.Task DeleteResourceSubstitutionAsync(string resourceName, string culture, RequestOptions requestOptions = null) {
            var url = _config.BaseUrl + _basePath + "DeleteResourceSubstitution";
            var options = Merge(requestOptions);
            // Only the name and culture identify the substitution to delete; no values or flag are
            // sent.
            var reqParams = new ZenreTix.WebApi.Data.Resource_DeleteResourceSubstitutionRequest();
            reqParams.ResourceName = resourceName;
            reqParams.Culture = culture;

            try {
                await SendRequestObject(System.Net.Http.HttpMethod.Post, url, reqParams, options, _json).ConfigureAwait(false);
            }
            finally {
                Finally(requestOptions);
            }
        }

        public async System.Threading.Tasks.Task ActivateResourceSubstitutionAsync(string resourceName, string culture, bool isActive, RequestOptions requestOptions = null) {
            var url = _config.BaseUrl + _basePath + "ActivateResourceSubstitution";
            var options = Merge(requestOptions);
            // This uses the same name and culture pair as the delete call, plus the isActive flag
            // to set.
            var reqParams = new ZenreTix.WebApi.Data.Resource_ActivateResourceSubstitutionRequest();
            reqParams.ResourceName = resourceName;
            reqParams.Culture = culture;
            reqParams.IsActive = isActive;

            try {
                await SendRequestObject(System.Net.Http.HttpMethod.Post, url, reqParams, options, _json).ConfigureAwait(false);
            }
            finally {
                Finally(requestOptions);
            }
        }

        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ResourceOverride[]> GetResourceSubstitutionsAsync(string[] resourceNames, string culture, bool activeOnly, RequestOptions requestOptions = null) {
            var url = _config.BaseUrl + _basePath + "GetResourceSubstitutions";
            var options = Merge(requestOptions);
            // Several names are queried at once for one culture, and activeOnly is passed along in
            // the same body.
            var reqParams = new ZenreTix.WebApi.Data.Resource_GetResourceSubstitutionsRequest();
            reqParams.ResourceNames = resourceNames;
            reqParams.Culture = culture;
            reqParams.ActiveOnly = activeOnly;

            try {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, reqParams, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.ResourceOverride[]>(response).ConfigureAwait(false);
            }
            finally {
                Finally(requestOptions);
            }
        }

        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ResourceOverride[]> IsResourceSubstitutionActiveAsync(string[] resourceNames, string culture, RequestOptions requestOptions = null) {
            var url = _config.BaseUrl + _basePath + "IsResourceSubstitutionActive";
            var options = Merge(requestOptions);
            // The body matches GetResourceSubstitutionsAsync minus the activeOnly flag, and the
            // reply is decoded as the same ResourceOverride array rather than a bool.
            var reqParams = new ZenreTix.WebApi.Data.Resource_IsResourceSubstitutionActiveRequest();
            reqParams.ResourceNames = resourceNames;
            reqParams.Culture = culture;

            try {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, reqParams, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.ResourceOverride[]>(response).ConfigureAwait(false);
            }
            finally {
                Finally(requestOptions);
            }
        }
    }
}
