/*
 * Client wrapper for the number allocation endpoints, which create, save, fetch and delete
 * RefCountEntity records and read or set a template-numbering flag. Each method joins the base
 * URL, the number allocation path and an action name, merges the caller's options, and POSTs
 * through SendRequestObject. Where a value is expected, the reply is parsed with ParseResponse,
 * and Finally runs with the original options once the try block is entered. Ids for fetch and
 * delete travel in the query string, while entities and flags go in the body.
 */
using ZenreTix.WebApi.Data;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace ZenreTix.WebApi.Agents
{
    public class NumberAllocationAgent : AgentBase, INumberAllocationAgent
    {
        private string _basePath = "v1/Agents/NumberAllocation/";

        public NumberAllocationAgent(HttpClient httpClient) : base("", httpClient)
        {
        }

        public NumberAllocationAgent(WebApiOptions options, HttpClient httpClient = null) : base(options, httpClient)
        {
        }
        
public async Task<RefCountEntity> CreateDefaultRefCountEntityAsync(RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "CreateDefaultRefCountEntity";

            // Merge runs before the try block, so if it throws, Finally is not called for this
            // request.
            var opts = Merge(requestOptions);

            try
            {
                // No body is sent, and the returned entity is whatever the reply parses to.
                var response = await SendRequestObject(HttpMethod.Post, uri, null, opts, _json).ConfigureAwait(false);
                return await ParseResponse<RefCountEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
public async Task<RefCountEntity> SaveRefCountEntityAsync(RefCountEntity refCountEntity, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "SaveRefCountEntity";

            var opts = Merge(requestOptions);

            // The entity is posted bare, not wrapped, and the reply is parsed back into a new
            // RefCountEntity. Callers should therefore use the returned instance rather than the
            // argument.
            var body = refCountEntity;

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, body, opts, _json).ConfigureAwait(false);
                return await ParseResponse<RefCountEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
public async Task DeleteRefCountEntityAsync(int refCountEntityId, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "DeleteRefCountEntity?refCountEntityId=" + refCountEntityId.ToString();

            var opts = Merge(requestOptions);

            // The id is sent twice: in the query string above and in an anonymous-object body
            // under a field named refCountEntityId.
            var body = new { refCountEntityId = refCountEntityId };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, body, opts, _json).ConfigureAwait(false);
                
            }
            finally
            {
                Finally(requestOptions);
            }
        }
public async Task<RefCountEntity> GetRefCountEntityAsync(int refCountEntityId, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "GetRefCountEntity?refCountEntityId=" + refCountEntityId.ToString();

            var opts = Merge(requestOptions);

            object body = null;

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, body, opts, _json).ConfigureAwait(false);
                return await ParseResponse<RefCountEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
public async Task SaveDefaultNumberingAsync(RefCountEntity refCountEntity, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "SaveDefaultNumbering";

            var opts = Merge(requestOptions);

            // Unlike in SaveRefCountEntityAsync, the entity here is wrapped in a request object
            // under a RefCountEntity property.
            var body = new NumberAllocation_SaveDefaultNumberingRequest() { RefCountEntity = refCountEntity };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, body, opts, _json).ConfigureAwait(false);
                
            }
            finally
            {
                Finally(requestOptions);
            }
        }
public async Task<Boolean> GetNumberEachTemplateAsync(RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "GetNumberEachTemplate";

            var opts = Merge(requestOptions);

            // An empty request object is the body, and the reply is parsed as a bool.
            var body = new NumberAllocation_GetNumberEachTemplateRequest();

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, body, opts, _json).ConfigureAwait(false);
                return await ParseResponse<bool>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
public async Task SetNumberEachTemplateAsync(bool setValue, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "SetNumberEachTemplate";

            var opts = Merge(requestOptions);

            // The flag is wrapped as SetValue, and no value is read back from the reply.
            var body = new NumberAllocation_SetNumberEachTemplateRequest() { SetValue = setValue };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, body, opts, _json).ConfigureAwait(false);
                
            }
            finally
            {
                Finally(requestOptions);
            }
        }
    }
}
