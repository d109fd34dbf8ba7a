/*
 * Wraps the relation endpoints of a web API as async methods. Each method builds a URL from the
 * configured base URL, the fixed _basePath and an endpoint name, and merges the caller's
 * RequestOptions. It then POSTs a body through SendRequestObject with the shared _json setting
 * and, where a value is returned, turns the reply into a typed result with ParseResponse. Every
 * call hands the caller's original requestOptions to Finally in a finally block, so Finally runs
 * whether the request succeeds or throws.
 */
namespace ZenreTix.WebApi.Agents {

    public class RelationAgent : AgentBase, IRelationAgent, System.IDisposable  {
        public RelationAgent(System.Net.Http.HttpClient httpClient): base("", httpClient)
        {}
        
        public RelationAgent(WebApiOptions options, System.Net.Http.HttpClient httpClient = null): base(options, httpClient) {}

        /// <summary>
        /// This prefix is joined to _config.BaseUrl with no separator added, so any slash between
        /// the two must come from BaseUrl; the trailing slash here lets endpoint names be appended
        /// directly.
        /// </summary>
        string _basePath = "v1/Agents/Relation/";

        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ContactRelationEntity> CreateDefaultContactRelationEntityAsync(RequestOptions requestOptions = null) {
            var url = _config.BaseUrl + _basePath + "CreateDefaultContactRelationEntity";
            // Merging happens before the try block, so if it throws, Finally is not reached;
            // Finally later gets the unmerged requestOptions, not this result.
            var options = Merge(requestOptions);

            try {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, null, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.ContactRelationEntity>(response).ConfigureAwait(false);
            }
            finally {
                Finally(requestOptions);
            }
        }

        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ContactRelationEntity> GetContactRelationEntityAsync(int contactRelationEntityId, RequestOptions requestOptions = null) {
            var url = _config.BaseUrl + _basePath + "GetContactRelationEntity" + "?";
            // The id travels only in the query string and the body is null; for id 42 the URL ends
            // in GetContactRelationEntity?contactRelationEntityId=42.
            url += "contactRelationEntityId="+contactRelationEntityId.ToString();
            var options = Merge(requestOptions);

            try {
                object body = null;
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.ContactRelationEntity>(response).ConfigureAwait(false);
            }
            finally {
                Finally(requestOptions);
            }
        }

        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ContactRelationEntity> SaveContactRelationAsync(ZenreTix.WebApi.Data.ContactRelationEntity contactRelationEntity, RequestOptions requestOptions = null) {
            var url = _config.BaseUrl + _basePath + "SaveContactRelation";
            var options = Merge(requestOptions);
            // The entity is wrapped in a request object rather than posted as the body itself.
            var reqParams = new ZenreTix.WebApi.Data.Relation_SaveContactRelationRequest();
            reqParams.ContactRelationEntity = contactRelationEntity;

            try {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, reqParams, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.ContactRelationEntity>(response).ConfigureAwait(false);
            }
            finally {
                Finally(requestOptions);
            }
        }

        public async System.Threading.Tasks.Task DeleteContactRelationAsync(int contactRelationEntityId, RequestOptions requestOptions = null) {
            var url = _config.BaseUrl + _basePath + "DeleteContactRelation";
            var options = Merge(requestOptions);
            var reqParams = new ZenreTix.WebApi.Data.Relation_DeleteContactRelationRequest();
            reqParams.ContactRelationEntityId = contactRelationEntityId;

            try {
                // The response is awaited but not parsed, so the task completes without a value
                // once the send finishes.
                await SendRequestObject(System.Net.Http.HttpMethod.Post, url, reqParams, options, _json).ConfigureAwait(false);
            }
            finally {
                Finally(requestOptions);
            }
        }
    }
}
