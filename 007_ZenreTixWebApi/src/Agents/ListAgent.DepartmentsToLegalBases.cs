/*
 * Exposes server operations on departments, document templates, plugins, ExtAppEntity, headings,
 * hierarchies, domains, languages and legal bases as async methods of ListAgent, each making one
 * HTTP POST. Each method follows the same sequence: build the endpoint URL from _config.BaseUrl,
 * _basePath and the operation name, pass the caller's RequestOptions through Merge, wrap the
 * arguments in a request object, hand it to SendRequestObject, and turn the reply into the return
 * type with ParseResponse<T>. Finally(requestOptions) runs in a finally block whether the call
 * succeeds or throws, and it receives the caller's original options rather than the merged ones.
 * Methods returning a plain Task await the send and parse no reply.
 */
using System;
using Newtonsoft.Json;
using ZenreTix.WebApi;
using ZenreTix.WebApi.Data;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;

namespace ZenreTix.WebApi.Agents
{
    public partial class ListAgent : AgentBase, IListAgent
    {
        /// <summary>
        /// Fetches the department list. The body is a new List_GetDepartmentsRequest with no fields
        /// set. The id lookups further down instead send a null body and carry their argument in
        /// the query string.
        /// </summary>
        public async Task<Department[]> GetDepartmentsAsync(RequestOptions requestOptions = null)
        {
            // The three parts are joined with no separator in between, so any slash the server
            // needs must already sit at the end of _config.BaseUrl or _basePath. The operation
            // name is appended exactly as written.
            string requestUri = _config.BaseUrl + _basePath + "GetDepartments";
            // The value returned by Merge is what the send uses. The caller's requestOptions,
            // which may be null, is kept separately so that the finally block can pass it on
            // unchanged.
            var options = Merge(requestOptions);

            // Built before the try block, so nothing that happens here triggers Finally.
            object request = new List_GetDepartmentsRequest();

            try
            {
                // ConfigureAwait(false) lets the rest of the method resume without returning to
                // the caller's synchronization context. The fifth argument, _json, fills the same
                // position that GetDocumentTemplateStreamFromIdAsync fills with its
                // returnContentType.
                var response = await SendRequestObject(HttpMethod.Post, requestUri, request, options, _json)
                    .ConfigureAwait(false);
                // The reply is converted into a Department array by ParseResponse. Anything it
                // throws still passes through the finally block below.
                return await ParseResponse<Department[]>(response).ConfigureAwait(false);
            }
            finally
            {
                // Runs after a successful parse and also when SendRequestObject or ParseResponse
                // throws, so Finally is reached on every path out of the method once the try block
                // has been entered.
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Looks up one template by id. The id goes into the query string rather than a request
        /// object; for documentTemplateId 42 the URL ends in
        /// GetDocumentTemplate?documentTemplateId=42.
        /// </summary>
        public async Task<DocumentTemplate> GetDocumentTemplateAsync(int documentTemplateId, RequestOptions requestOptions = null)
        {
            string requestUri = _config.BaseUrl + _basePath + "GetDocumentTemplate?documentTemplateId=" + documentTemplateId;
            var options = Merge(requestOptions);

            // The body is null because the only argument is already part of the URL.
            object request = null;

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, requestUri, request, options, _json)
                    .ConfigureAwait(false);
                return await ParseResponse<DocumentTemplate>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Same query-string pattern as GetDocumentTemplateAsync, but it targets
        /// GetDocumentTemplateEntity and parses the reply as a DocumentTemplateEntity rather than a
        /// DocumentTemplate.
        /// </summary>
        public async Task<DocumentTemplateEntity> GetDocumentTemplateEntityAsync(int documentTemplateEntityId, RequestOptions requestOptions = null)
        {
            string requestUri = _config.BaseUrl + _basePath + "GetDocumentTemplateEntity?documentTemplateEntityId=" + documentTemplateEntityId;
            var options = Merge(requestOptions);

            object request = null;

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, requestUri, request, options, _json)
                    .ConfigureAwait(false);
                return await ParseResponse<DocumentTemplateEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Uploads template content. The entity, the raw bytes, the language code and the plugin id
        /// are all properties of one List_SetDocumentTemplateStreamRequest, so the bytes travel
        /// inside the same request object, sent with _json, rather than as a separate binary body.
        /// The reply is parsed as a DocumentTemplateEntity.
        /// </summary>
        public async Task<DocumentTemplateEntity> SetDocumentTemplateStreamAsync(DocumentTemplateEntity documentTemplateEntity, byte[] stream, string languageCode, int pluginId, RequestOptions requestOptions = null)
        {
            string requestUri = _config.BaseUrl + _basePath + "SetDocumentTemplateStream";
            var options = Merge(requestOptions);

            object request = new List_SetDocumentTemplateStreamRequest { DocumentTemplateEntity = documentTemplateEntity, Stream = stream, LanguageCode = languageCode, PluginId = pluginId };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, requestUri, request, options, _json)
                    .ConfigureAwait(false);
                return await ParseResponse<DocumentTemplateEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Sends the template id in a List_GetDocumentTemplateUsedInSalesStageRequest body rather
        /// than the query string and parses a string array from the reply.
        /// </summary>
        public async Task<string[]> GetDocumentTemplateUsedInSalesStageAsync(int documentTemplateId, RequestOptions requestOptions = null)
        {
            string requestUri = _config.BaseUrl + _basePath + "GetDocumentTemplateUsedInSalesStage";
            var options = Merge(requestOptions);

            object request = new List_GetDocumentTemplateUsedInSalesStageRequest { DocumentTemplateId = documentTemplateId };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, requestUri, request, options, _json)
                    .ConfigureAwait(false);
                return await ParseResponse<string[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Identical in shape to GetDocumentTemplateUsedInSalesStageAsync; only the operation name
        /// and the request type differ.
        /// </summary>
        public async Task<string[]> GetDocumentTemplateUsedInProjectStageAsync(int documentTemplateId, RequestOptions requestOptions = null)
        {
            string requestUri = _config.BaseUrl + _basePath + "GetDocumentTemplateUsedInProjectStage";
            var options = Merge(requestOptions);

            object request = new List_GetDocumentTemplateUsedInProjectStageRequest { DocumentTemplateId = documentTemplateId };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, requestUri, request, options, _json)
                    .ConfigureAwait(false);
                return await ParseResponse<string[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Requests a single URL string for a template in a given language. The writableUrl flag is
        /// passed to the server unchanged inside the request object, and
        /// ParseResponse&lt;string&gt; yields the value.
        /// </summary>
        public async Task<string> GetDocumentTemplateUrlAsync(int documentTemplateId, bool writableUrl, string languageCode, RequestOptions requestOptions = null)
        {
            string requestUri = _config.BaseUrl + _basePath + "GetDocumentTemplateUrl";
            var options = Merge(requestOptions);

            object request = new List_GetDocumentTemplateUrlRequest { DocumentTemplateId = documentTemplateId, WritableUrl = writableUrl, LanguageCode = languageCode };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, requestUri, request, options, _json)
                    .ConfigureAwait(false);
                return await ParseResponse<string>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// The requestedProperties array is forwarded as is inside the request, and the reply is
        /// parsed into a StringDictionary. The shown code does not check whether the array is null
        /// or empty before sending it.
        /// </summary>
        public async Task<StringDictionary> GetDocumentTemplatePropertiesAsync(int documentTemplateId, string[] requestedProperties, RequestOptions requestOptions = null)
        {
            string requestUri = _config.BaseUrl + _basePath + "GetDocumentTemplateProperties";
            var options = Merge(requestOptions);

            object request = new List_GetDocumentTemplatePropertiesRequest { DocumentTemplateId = documentTemplateId, RequestedProperties = requestedProperties };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, requestUri, request, options, _json)
                    .ConfigureAwait(false);
                return await ParseResponse<StringDictionary>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Asks for the language codes a template has and returns them as a string array parsed
        /// from the reply.
        /// </summary>
        public async Task<string[]> GetDocumentTemplateLanguagesAsync(int documentTemplateId, RequestOptions requestOptions = null)
        {
            string requestUri = _config.BaseUrl + _basePath + "GetDocumentTemplateLanguages";
            var options = Merge(requestOptions);

            object request = new List_GetDocumentTemplateLanguagesRequest { DocumentTemplateId = documentTemplateId };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, requestUri, request, options, _json)
                    .ConfigureAwait(false);
                return await ParseResponse<string[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Fire-and-await call with no result: the response from SendRequestObject is not kept or
        /// parsed, so the returned Task completes once the send has been awaited.
        /// </summary>
        public async Task CreateDefaultDocumentTemplateLanguageAsync(int documentTemplateId, string languageCode, RequestOptions requestOptions = null)
        {
            string requestUri = _config.BaseUrl + _basePath + "CreateDefaultDocumentTemplateLanguage";
            var options = Merge(requestOptions);

            object request = new List_CreateDefaultDocumentTemplateLanguageRequest { DocumentTemplateId = documentTemplateId, LanguageCode = languageCode };

            try
            {
                // The response is discarded here; unlike the value-returning methods,
                // ParseResponse is never called.
                await SendRequestObject(HttpMethod.Post, requestUri, request, options, _json)
                    .ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Mirror of CreateDefaultDocumentTemplateLanguageAsync that posts to
        /// DeleteDocumentTemplateLanguage with the same two fields and likewise ignores the reply.
        /// </summary>
        public async Task DeleteDocumentTemplateLanguageAsync(int documentTemplateId, string languageCode, RequestOptions requestOptions = null)
        {
            string requestUri = _config.BaseUrl + _basePath + "DeleteDocumentTemplateLanguage";
            var options = Merge(requestOptions);

            object request = new List_DeleteDocumentTemplateLanguageRequest { DocumentTemplateId = documentTemplateId, LanguageCode = languageCode };

            try
            {
                await SendRequestObject(HttpMethod.Post, requestUri, request, options, _json)
                    .ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Returns the template's extension as a single string parsed from the reply. The id
        /// travels in a request body, not in the query string.
        /// </summary>
        public async Task<string> GetDocumentTemplateExtensionAsync(int documentTemplateId, RequestOptions requestOptions = null)
        {
            string requestUri = _config.BaseUrl + _basePath + "GetDocumentTemplateExtension";
            var options = Merge(requestOptions);

            object request = new List_GetDocumentTemplateExtensionRequest { DocumentTemplateId = documentTemplateId };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, requestUri, request, options, _json)
                    .ConfigureAwait(false);
                return await ParseResponse<string>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Sends both a source template id and a target entity in one request object, and parses
        /// the reply into a DocumentTemplateEntity.
        /// </summary>
        public async Task<DocumentTemplateEntity> SetDocumentTemplateFromDocumentTemplateAsync(int sourceDocumentTemplateId, DocumentTemplateEntity documentTemplateEntity, RequestOptions requestOptions = null)
        {
            string requestUri = _config.BaseUrl + _basePath + "SetDocumentTemplateFromDocumentTemplate";
            var options = Merge(requestOptions);

            object request = new List_SetDocumentTemplateFromDocumentTemplateRequest { SourceDocumentTemplateId = sourceDocumentTemplateId, DocumentTemplateEntity = documentTemplateEntity };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, requestUri, request, options, _json)
                    .ConfigureAwait(false);
                return await ParseResponse<DocumentTemplateEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Downloads a template's content as bytes. Unlike every other method here, the fifth
        /// argument to SendRequestObject is not _json but the caller's returnContentType, which
        /// defaults to application/octet-stream.
        /// </summary>
        public async Task<byte[]> GetDocumentTemplateStreamFromIdAsync(int documentTemplateId, string languageCode, string returnContentType = "application/octet-stream", RequestOptions requestOptions = null)
        {
            string requestUri = _config.BaseUrl + _basePath + "GetDocumentTemplateStreamFromId";
            var options = Merge(requestOptions);

            object request = new List_GetDocumentTemplateStreamFromIdRequest { DocumentTemplateId = documentTemplateId, LanguageCode = languageCode };

            try
            {
                // _binary is used only when a caller explicitly passes null, because the parameter
                // default already supplies a value. For example, calling with only the id and
                // language code sends application/octet-stream, while passing returnContentType:
                // null sends _binary.
                var response = await SendRequestObject(HttpMethod.Post, requestUri, request, options, returnContentType ?? _binary)
                    .ConfigureAwait(false);
                // ParseResponse<byte[]> produces the content bytes.
                return await ParseResponse<byte[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Differs from SetDocumentTemplateStreamAsync in that it identifies the template by id
        /// rather than by entity, sends the bytes as Content, and parses a TemplateInfo rather than
        /// an entity.
        /// </summary>
        public async Task<TemplateInfo> SaveDocumentTemplateStreamAsync(int documentTemplateId, byte[] content, string languageCode, int pluginId, RequestOptions requestOptions = null)
        {
            string requestUri = _config.BaseUrl + _basePath + "SaveDocumentTemplateStream";
            var options = Merge(requestOptions);

            object request = new List_SaveDocumentTemplateStreamRequest { DocumentTemplateId = documentTemplateId, Content = content, LanguageCode = languageCode, PluginId = pluginId };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, requestUri, request, options, _json)
                    .ConfigureAwait(false);
                return await ParseResponse<TemplateInfo>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Posts an empty List_GetPluginListRequest and parses the reply into a StringDictionary.
        /// </summary>
        public async Task<StringDictionary> GetPluginListAsync(RequestOptions requestOptions = null)
        {
            string requestUri = _config.BaseUrl + _basePath + "GetPluginList";
            var options = Merge(requestOptions);

            object request = new List_GetPluginListRequest();

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, requestUri, request, options, _json)
                    .ConfigureAwait(false);
                return await ParseResponse<StringDictionary>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Takes one plugin id in the request body and returns the reply as a StringDictionary.
        /// </summary>
        public async Task<StringDictionary> GetPluginCapabilitiesAsync(int pluginId, RequestOptions requestOptions = null)
        {
            string requestUri = _config.BaseUrl + _basePath + "GetPluginCapabilities";
            var options = Merge(requestOptions);

            object request = new List_GetPluginCapabilitiesRequest { PluginId = pluginId };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, requestUri, request, options, _json)
                    .ConfigureAwait(false);
                return await ParseResponse<StringDictionary>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Same shape as GetPluginCapabilitiesAsync, but the reply is parsed into an
        /// IntStringDictionary.
        /// </summary>
        public async Task<IntStringDictionary> GetDocumentTypesForPluginAsync(int pluginId, RequestOptions requestOptions = null)
        {
            string requestUri = _config.BaseUrl + _basePath + "GetDocumentTypesForPlugin";
            var options = Merge(requestOptions);

            object request = new List_GetDocumentTypesForPluginRequest { PluginId = pluginId };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, requestUri, request, options, _json)
                    .ConfigureAwait(false);
                return await ParseResponse<IntStringDictionary>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Fetches several templates in one call. The id array itself is the body rather than being
        /// wrapped in a request class.
        /// </summary>
        public async Task<DocumentTemplate[]> GetDocumentTemplateListAsync(int[] documentTemplateIds, RequestOptions requestOptions = null)
        {
            string requestUri = _config.BaseUrl + _basePath + "GetDocumentTemplateList";
            var options = Merge(requestOptions);

            // If documentTemplateIds is null, the body is null, just as in the query-string
            // lookups; an empty array is sent as it stands.
            object request = documentTemplateIds;

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, requestUri, request, options, _json)
                    .ConfigureAwait(false);
                return await ParseResponse<DocumentTemplate[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Takes no arguments and returns DocumentTemplate objects. GetAllDocumentTemplatesAsync
        /// below returns DocumentTemplateEntity objects and takes an includeDeleted flag.
        /// </summary>
        public async Task<DocumentTemplate[]> GetDocumentTemplatesAsync(RequestOptions requestOptions = null)
        {
            string requestUri = _config.BaseUrl + _basePath + "GetDocumentTemplates";
            var options = Merge(requestOptions);

            object request = new List_GetDocumentTemplatesRequest();

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, requestUri, request, options, _json)
                    .ConfigureAwait(false);
                return await ParseResponse<DocumentTemplate[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// The includeDeleted flag is carried in the request body and decides nothing on the client
        /// side.
        /// </summary>
        public async Task<DocumentTemplateEntity[]> GetAllDocumentTemplatesAsync(bool includeDeleted, RequestOptions requestOptions = null)
        {
            string requestUri = _config.BaseUrl + _basePath + "GetAllDocumentTemplates";
            var options = Merge(requestOptions);

            object request = new List_GetAllDocumentTemplatesRequest { IncludeDeleted = includeDeleted };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, requestUri, request, options, _json)
                    .ConfigureAwait(false);
                return await ParseResponse<DocumentTemplateEntity[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Sends only a plugin id, with no list of templates, and discards the reply once the send
        /// completes.
        /// </summary>
        public async Task SetDocumentPluginForAllDocumentTemplatesAsync(int documentPluginId, RequestOptions requestOptions = null)
        {
            string requestUri = _config.BaseUrl + _basePath + "SetDocumentPluginForAllDocumentTemplates";
            var options = Merge(requestOptions);

            object request = new List_SetDocumentPluginForAllDocumentTemplatesRequest { DocumentPluginId = documentPluginId };

            try
            {
                await SendRequestObject(HttpMethod.Post, requestUri, request, options, _json)
                    .ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Query-string lookup: for extAppEntityId 7 the URL ends in
        /// GetExtAppEntity?extAppEntityId=7, and the body is null.
        /// </summary>
        public async Task<ExtAppEntity> GetExtAppEntityAsync(int extAppEntityId, RequestOptions requestOptions = null)
        {
            string requestUri = _config.BaseUrl + _basePath + "GetExtAppEntity?extAppEntityId=" + extAppEntityId;
            var options = Merge(requestOptions);

            object request = null;

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, requestUri, request, options, _json)
                    .ConfigureAwait(false);
                return await ParseResponse<ExtAppEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Same query-string pattern, parsing a HeadingEntity.
        /// </summary>
        public async Task<HeadingEntity> GetHeadingEntityAsync(int headingEntityId, RequestOptions requestOptions = null)
        {
            string requestUri = _config.BaseUrl + _basePath + "GetHeadingEntity?headingEntityId=" + headingEntityId;
            var options = Merge(requestOptions);

            object request = null;

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, requestUri, request, options, _json)
                    .ConfigureAwait(false);
                return await ParseResponse<HeadingEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// The list-definition id travels in a List_CreateDefaultHeadingFromListDefinitionRequest
        /// body, not in the URL, and the reply is parsed as a HeadingEntity.
        /// </summary>
        public async Task<HeadingEntity> CreateDefaultHeadingFromListDefinitionAsync(int udListDefinitionId, RequestOptions requestOptions = null)
        {
            string requestUri = _config.BaseUrl + _basePath + "CreateDefaultHeadingFromListDefinition";
            var options = Merge(requestOptions);

            object request = new List_CreateDefaultHeadingFromListDefinitionRequest { UdListDefinitionId = udListDefinitionId };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, requestUri, request, options, _json)
                    .ConfigureAwait(false);
                return await ParseResponse<HeadingEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Query-string lookup of a HierarchyEntity by id with a null body.
        /// </summary>
        public async Task<HierarchyEntity> GetHierarchyEntityAsync(int hierarchyEntityId, RequestOptions requestOptions = null)
        {
            string requestUri = _config.BaseUrl + _basePath + "GetHierarchyEntity?hierarchyEntityId=" + hierarchyEntityId;
            var options = Merge(requestOptions);

            object request = null;

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, requestUri, request, options, _json)
                    .ConfigureAwait(false);
                return await ParseResponse<HierarchyEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Posts an empty List_GetAllDomainsRequest and returns the Domain array parsed from the
        /// reply. That array can supply the Domain argument for the path-based hierarchy methods
        /// below.
        /// </summary>
        public async Task<Domain[]> GetAllDomainsAsync(RequestOptions requestOptions = null)
        {
            string requestUri = _config.BaseUrl + _basePath + "GetAllDomains";
            var options = Merge(requestOptions);

            object request = new List_GetAllDomainsRequest();

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, requestUri, request, options, _json)
                    .ConfigureAwait(false);
                return await ParseResponse<Domain[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Sends a Domain plus the children flag, both passed through unchanged, and parses a
        /// HierarchyEntity array.
        /// </summary>
        public async Task<HierarchyEntity[]> GetAllInDomainAsync(Domain domain, bool children, RequestOptions requestOptions = null)
        {
            string requestUri = _config.BaseUrl + _basePath + "GetAllInDomain";
            var options = Merge(requestOptions);

            object request = new List_GetAllInDomainRequest { Domain = domain, Children = children };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, requestUri, request, options, _json)
                    .ConfigureAwait(false);
                return await ParseResponse<HierarchyEntity[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// First of the path-based hierarchy calls, which all identify a node by a Domain and a
        /// path string. This one also forwards the children flag and returns a single
        /// HierarchyEntity.
        /// </summary>
        public async Task<HierarchyEntity> GetHierarchyFromPathAsync(Domain domain, string path, bool children, RequestOptions requestOptions = null)
        {
            string requestUri = _config.BaseUrl + _basePath + "GetHierarchyFromPath";
            var options = Merge(requestOptions);

            object request = new List_GetHierarchyFromPathRequest { Domain = domain, Path = path, Children = children };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, requestUri, request, options, _json)
                    .ConfigureAwait(false);
                return await ParseResponse<HierarchyEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Sends the parent Domain and path together with the new name, and returns the
        /// HierarchyEntity parsed from the reply.
        /// </summary>
        public async Task<HierarchyEntity> AddHierarchyToPathAsync(Domain domain, string path, string name, RequestOptions requestOptions = null)
        {
            string requestUri = _config.BaseUrl + _basePath + "AddHierarchyToPath";
            var options = Merge(requestOptions);

            object request = new List_AddHierarchyToPathRequest { Domain = domain, Path = path, Name = name };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, requestUri, request, options, _json)
                    .ConfigureAwait(false);
                return await ParseResponse<HierarchyEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Sends the whole HierarchyEntity along with the Domain and path that locate it, and
        /// returns the entity parsed from the reply.
        /// </summary>
        public async Task<HierarchyEntity> UpdateHierarchyFromPathAsync(Domain domain, string path, HierarchyEntity entity, RequestOptions requestOptions = null)
        {
            string requestUri = _config.BaseUrl + _basePath + "UpdateHierarchyFromPath";
            var options = Merge(requestOptions);

            object request = new List_UpdateHierarchyFromPathRequest { Domain = domain, Path = path, Entity = entity };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, requestUri, request, options, _json)
                    .ConfigureAwait(false);
                return await ParseResponse<HierarchyEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Completes the path-based set: it sends only the Domain and path and parses no reply.
        /// </summary>
        public async Task DeleteHierarchyFromPathAsync(Domain domain, string path, RequestOptions requestOptions = null)
        {
            string requestUri = _config.BaseUrl + _basePath + "DeleteHierarchyFromPath";
            var options = Merge(requestOptions);

            object request = new List_DeleteHierarchyFromPathRequest { Domain = domain, Path = path };

            try
            {
                await SendRequestObject(HttpMethod.Post, requestUri, request, options, _json)
                    .ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Query-string lookup: languageInfoId goes into the URL, and the body is null.
        /// </summary>
        public async Task<LanguageInfo> GetLanguageInfoAsync(int languageInfoId, RequestOptions requestOptions = null)
        {
            string requestUri = _config.BaseUrl + _basePath + "GetLanguageInfo?languageInfoId=" + languageInfoId;
            var options = Merge(requestOptions);

            object request = null;

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, requestUri, request, options, _json)
                    .ConfigureAwait(false);
                return await ParseResponse<LanguageInfo>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Like GetDocumentTemplateListAsync, it posts the raw int array as the body and parses a
        /// LanguageInfo array.
        /// </summary>
        public async Task<LanguageInfo[]> GetLanguageInfoListAsync(int[] languageInfoIds, RequestOptions requestOptions = null)
        {
            string requestUri = _config.BaseUrl + _basePath + "GetLanguageInfoList";
            var options = Merge(requestOptions);

            object request = languageInfoIds;

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, requestUri, request, options, _json)
                    .ConfigureAwait(false);
                return await ParseResponse<LanguageInfo[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Posts an empty List_GetInstalledLanguagesRequest and returns the parsed LanguageInfo
        /// array.
        /// </summary>
        public async Task<LanguageInfo[]> GetInstalledLanguagesAsync(RequestOptions requestOptions = null)
        {
            string requestUri = _config.BaseUrl + _basePath + "GetInstalledLanguages";
            var options = Merge(requestOptions);

            object request = new List_GetInstalledLanguagesRequest();

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, requestUri, request, options, _json)
                    .ConfigureAwait(false);
                return await ParseResponse<LanguageInfo[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Query-string lookup of a LegalBase by id with a null body.
        /// </summary>
        public async Task<LegalBase> GetLegalBaseAsync(int legalBaseId, RequestOptions requestOptions = null)
        {
            string requestUri = _config.BaseUrl + _basePath + "GetLegalBase?legalBaseId=" + legalBaseId;
            var options = Merge(requestOptions);

            object request = null;

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, requestUri, request, options, _json)
                    .ConfigureAwait(false);
                return await ParseResponse<LegalBase>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Wraps the LegalBase in a List_SaveLegalBaseRequest and returns the LegalBase parsed from
        /// the server's reply rather than the argument passed in.
        /// </summary>
        public async Task<LegalBase> SaveLegalBaseAsync(LegalBase legalBase, RequestOptions requestOptions = null)
        {
            string requestUri = _config.BaseUrl + _basePath + "SaveLegalBase";
            var options = Merge(requestOptions);

            object request = new List_SaveLegalBaseRequest { LegalBase = legalBase };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, requestUri, request, options, _json)
                    .ConfigureAwait(false);
                return await ParseResponse<LegalBase>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
    }
}
