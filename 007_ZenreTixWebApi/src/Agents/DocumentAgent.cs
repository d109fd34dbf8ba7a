/*
 * Exposes a remote document service as async C# methods, one per endpoint, all sent as HTTP POST.
 * Each method builds its address by joining the configured base URL, the shared path prefix and
 * the operation name, with a query string in a few cases. It then merges the caller's per-call
 * options, packs the arguments into a request body and sends it through the inherited
 * SendRequestObject. ParseResponse turns the reply into the typed result. Finally runs with the
 * caller's original options in a finally block, so it follows every call whether sending or
 * parsing succeeds or throws.
 */
namespace ZenreTix.WebApi.Agents
{
    using System;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Threading.Tasks;
    using ZenreTix.WebApi.Data;

    /// <summary>
    /// Implements IDocumentAgent through a fixed recipe: every public method maps to exactly one
    /// endpoint whose last path segment repeats the method name without the Async suffix. The only
    /// state held here is _basePath. The base URL, the content-type values _json and _binary, and
    /// the request helpers come from AgentBase, so the methods hold no per-call state of their own
    /// and don't depend on being called in any order.
    /// </summary>
    public class DocumentAgent : AgentBase, IDocumentAgent, IDisposable
    {
        /// <summary>
        /// Placed between _config.BaseUrl and each operation name by plain string concatenation.
        /// The trailing slash is what makes the operation name a new path segment, and the base URL
        /// must likewise end in a slash. With a base URL of "X/", the entity lookup becomes
        /// "X/v1/Agents/Document/GetDocumentEntity". The field isn't readonly, so changing it would
        /// redirect every later call made by this instance.
        /// </summary>
        private string _basePath = "v1/Agents/Document/";

        /// <summary>
        /// Gives the base class an empty string in the position where the other overload passes a
        /// WebApiOptions, together with the supplied HttpClient. The remaining setup is left to
        /// AgentBase.
        /// </summary>
        public DocumentAgent(HttpClient httpClient) : base("", httpClient) { }

        /// <summary>
        /// The HttpClient is optional, and null is passed straight on to the base constructor. No
        /// handling of it happens in this class.
        /// </summary>
        public DocumentAgent(WebApiOptions options, HttpClient httpClient = null) : base(options, httpClient) { }

        /// <summary>Creates a new DocumentEntity object with default values.
        /// POST /Agents/Document/CreateDefaultDocumentEntity
        /// </summary>
        public async Task<Data.DocumentEntity> CreateDefaultDocumentEntityAsync (RequestOptions requestOptions = null)
        {
            // Sends no arguments and asks the service for a DocumentEntity filled with default
            // values. With a base URL of "X/", the address is
            // "X/v1/Agents/Document/CreateDefaultDocumentEntity".
            var __uri = _config.BaseUrl + _basePath + "CreateDefaultDocumentEntity";
            // The merged result is used only for the send. Finally below is given the caller's
            // unmerged requestOptions, which is null when the default is taken. Every method in
            // this class keeps this split.
            var __options = Merge(requestOptions);
            try
            {
                // The body is a literal null because the endpoint takes no input. _json is passed
                // as the content-type argument here, whereas the byte-returning methods pass a
                // caller-chosen type in this position. ConfigureAwait(false) lets the rest of the
                // method run without returning to the caller's synchronization context.
                var __response = await SendRequestObject(HttpMethod.Post, __uri,  null,  __options,  _json).ConfigureAwait(false);
                // The type argument alone decides what the reply is turned into. The same parse
                // call with DocumentPreview, DocumentEntity or Byte[] is what separates otherwise
                // identical methods.
                return await ParseResponse<ZenreTix.WebApi.Data.DocumentEntity>(__response).ConfigureAwait(false);
            }
            finally
            {
                // Being in a finally block, this runs after a successful parse, after a failed
                // send and after a failed parse alike. The exception itself is never caught, so it
                // still reaches the caller.
                Finally(requestOptions);
            }
        }

        /// <summary>Saves or updates a DocumentEntity object in the registry.
        /// POST /Agents/Document/SaveDocumentEntity
        /// </summary>
        public async Task<Data.DocumentEntity> SaveDocumentEntityAsync (DocumentEntity documentEntity, RequestOptions requestOptions = null)
        {
            // Unlike most methods further down, the entity itself is the request body rather than
            // being wrapped in a request object. The server's returned copy is parsed as the
            // result, so callers should use that copy rather than keep the instance they passed.
            var __uri = _config.BaseUrl + _basePath + "SaveDocumentEntity";
            var __options = Merge(requestOptions);
            try
            {
                // documentEntity is handed over as is, and null is passed on unchanged.
                var __response = await SendRequestObject(HttpMethod.Post, __uri, documentEntity, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.DocumentEntity>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>Deletes a DocumentEntity from the registry
        /// POST /Agents/Document/DeleteDocumentEntity
        /// </summary>
        public async Task DeleteDocumentEntityAsync (int documentEntityId, RequestOptions requestOptions = null)
        {
            // The id travels twice: as a query parameter built with int.ToString, and again in the
            // body below. For id 42, the address ends with
            // "DeleteDocumentEntity?documentEntityId=42".
            var __uri = _config.BaseUrl + _basePath + "DeleteDocumentEntity" +
                "?documentEntityId=" + documentEntityId.ToString();
            var __options = Merge(requestOptions);
            // Wraps the bare int in a ValueWrapper so the body is an object carrying the value,
            // rather than a raw number.
            var __body = new ValueWrapper<int>(documentEntityId);
            try
            {
                // The response is awaited but never parsed, so the method returns nothing. It
                // completes when the send completes and surfaces whatever SendRequestObject
                // throws.
                await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>Creates a new DocumentPreview object with default values.
        /// POST /Agents/Document/CreateDefaultDocumentPreview
        /// </summary>
        public async Task<Data.DocumentPreview> CreateDefaultDocumentPreviewAsync (RequestOptions requestOptions = null)
        {
            // Same shape as CreateDefaultDocumentEntityAsync, with a null body, but the reply is
            // read as a DocumentPreview.
            var __uri = _config.BaseUrl + _basePath + "CreateDefaultDocumentPreview";
            var __options = Merge(requestOptions);
            try
            {
                // A null body with _json as the content type, matching the other CreateDefault
                // methods.
                var __response = await SendRequestObject(HttpMethod.Post, __uri,  null,  __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.DocumentPreview>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>Creates a new SuggestedDocumentEntity object with default values.
        /// POST /Agents/Document/CreateDefaultSuggestedDocumentEntity
        /// </summary>
        public async Task<Data.SuggestedDocumentEntity> CreateDefaultSuggestedDocumentEntityAsync (RequestOptions requestOptions = null)
        {
            // Asks the service for a SuggestedDocumentEntity holding default values, with no input
            // sent.
            var __uri = _config.BaseUrl + _basePath + "CreateDefaultSuggestedDocumentEntity";
            var __options = Merge(requestOptions);
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri,  null,  __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.SuggestedDocumentEntity>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>Saves or updates a SuggestedDocumentEntity object in the registry.
        /// POST /Agents/Document/SaveSuggestedDocumentEntity
        /// </summary>
        public async Task<Data.SuggestedDocumentEntity> SaveSuggestedDocumentEntityAsync (SuggestedDocumentEntity suggestedDocumentEntity, RequestOptions requestOptions = null)
        {
            // The suggestion object is sent unwrapped as the body, like SaveDocumentEntityAsync
            // does. The server's returned version becomes the result.
            var __uri = _config.BaseUrl + _basePath + "SaveSuggestedDocumentEntity";
            var __options = Merge(requestOptions);
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, suggestedDocumentEntity, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.SuggestedDocumentEntity>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>Creates a new TemplateVariablesParameters object with default values.
        /// POST /Agents/Document/CreateDefaultTemplateVariablesParameters
        /// </summary>
        public async Task<Data.TemplateVariablesParameters> CreateDefaultTemplateVariablesParametersAsync (RequestOptions requestOptions = null)
        {
            // Returns a default TemplateVariablesParameters. That object can be filled in and
            // passed to SubstituteTemplateVariablesExAsync, whose request takes this type.
            var __uri = _config.BaseUrl + _basePath + "CreateDefaultTemplateVariablesParameters";
            var __options = Merge(requestOptions);
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri,  null,  __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.TemplateVariablesParameters>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetDocument
        /// </summary>
        public async Task<Data.Document> GetDocumentAsync (int documentId, RequestOptions requestOptions = null)
        {
            // Carries the id only in the query string and sends a null body, in contrast to
            // DeleteDocumentEntityAsync, which sends it in both places. For id 7, the address ends
            // with "GetDocument?documentId=7".
            var __uri = _config.BaseUrl + _basePath + "GetDocument" +
                "?documentId=" + documentId.ToString();
            var __options = Merge(requestOptions);
            // Declared as object so that null can be typed for the call. Nothing here ever assigns
            // it a value.
            object __body = null;
            try
            {
                // Still a POST even though the call only reads data, as with every method in this
                // class.
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.Document>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetDocumentEntity
        /// </summary>
        public async Task<Data.DocumentEntity> GetDocumentEntityAsync (int documentEntityId, RequestOptions requestOptions = null)
        {
            // Like GetDocumentAsync, but the parameter is named documentEntityId and the reply is
            // parsed as a DocumentEntity.
            var __uri = _config.BaseUrl + _basePath + "GetDocumentEntity" +
                "?documentEntityId=" + documentEntityId.ToString();
            var __options = Merge(requestOptions);
            object __body = null;
            try
            {
                // The body is null because the id is already in the query string.
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.DocumentEntity>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetDocumentStreamFromEntity
        /// </summary>
        public async Task<Byte[]> GetDocumentStreamFromEntityAsync (DocumentEntity documentEntity, string returnContentType = "application/octet-stream", RequestOptions requestOptions = null)
        {
            // Returns raw bytes rather than JSON. The caller chooses which content type is passed
            // to SendRequestObject through returnContentType, which defaults to
            // "application/octet-stream".
            var __uri = _config.BaseUrl + _basePath + "GetDocumentStreamFromEntity";
            var __options = Merge(requestOptions);
            // Wraps the entity in a request object whose single property is DocumentEntity. The
            // endpoint therefore receives an object with that one member, not the bare entity as
            // Save does.
            var __body = new Data.Document_GetDocumentStreamFromEntityRequest() { DocumentEntity = documentEntity };
            try
            {
                // If the caller passes returnContentType explicitly as null, _binary is used
                // instead. If the argument is left out, the literal default
                // "application/octet-stream" is used. Any other string goes through unchanged.
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  returnContentType ?? _binary).ConfigureAwait(false);
                // Parsed as Byte[], so the whole reply is returned as one array in memory rather
                // than streamed.
                return await ParseResponse<Byte[]>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/SetDocumentStream
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.DocumentEntity> SetDocumentStreamAsync (DocumentEntity documentEntity, Byte[] stream, bool overwriteExistingData, RequestOptions requestOptions = null)
        {
            // Uploads new content for an entity. The three arguments become one JSON request
            // object, and the updated entity comes back.
            var __uri = _config.BaseUrl + _basePath + "SetDocumentStream";
            var __options = Merge(requestOptions);
            // The byte array sits inside the JSON request next to the entity and the overwrite
            // flag. Its wire form depends on the serializer behind SendRequestObject.
            var __body = new Data.Document_SetDocumentStreamRequest() { DocumentEntity = documentEntity, Stream = stream, OverwriteExistingData = overwriteExistingData };
            try
            {
                // Uses _json because the reply is a DocumentEntity, not bytes, even though bytes
                // go out in the request.
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.DocumentEntity>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/CreateDocumentStream
        /// </summary>
        public async Task<Byte[]> CreateDocumentStreamAsync (DocumentEntity documentEntity, bool overwriteExistingData, string returnContentType = "application/octet-stream", RequestOptions requestOptions = null)
        {
            // Sends an entity plus an overwrite flag and receives bytes. The return content type
            // follows the same null-coalescing rule as GetDocumentStreamFromEntityAsync.
            var __uri = _config.BaseUrl + _basePath + "CreateDocumentStream";
            var __options = Merge(requestOptions);
            // Unlike SetDocumentStreamAsync, no byte content is sent. Only the entity and the flag
            // go into the request.
            var __body = new Data.Document_CreateDocumentStreamRequest() { DocumentEntity = documentEntity, OverwriteExistingData = overwriteExistingData };
            try
            {
                // returnContentType ?? _binary: a null argument falls back to _binary.
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  returnContentType ?? _binary).ConfigureAwait(false);
                return await ParseResponse<Byte[]>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetTemplateStream
        /// </summary>
        public async Task<Byte[]> GetTemplateStreamAsync (string templateName, bool allowPersonal, string uiCulture, string returnContentType = "application/octet-stream", RequestOptions requestOptions = null)
        {
            // Fetches template bytes by name. allowPersonal and uiCulture are copied into the
            // request unchanged, with no checks at this point.
            var __uri = _config.BaseUrl + _basePath + "GetTemplateStream";
            var __options = Merge(requestOptions);
            // The three values map one-to-one onto the request properties. An empty or null
            // templateName is passed through unchecked.
            var __body = new Data.Document_GetTemplateStreamRequest() { TemplateName = templateName, AllowPersonal = allowPersonal, UiCulture = uiCulture };
            try
            {
                // The byte reply uses the caller's content type, or _binary when null is passed.
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  returnContentType ?? _binary).ConfigureAwait(false);
                return await ParseResponse<Byte[]>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetSanitizedTemplateStream
        /// </summary>
        public async Task<Byte[]> GetSanitizedTemplateStreamAsync (string templateName, bool allowPersonal, string uiCulture, string returnContentType = "application/octet-stream", RequestOptions requestOptions = null)
        {
            // The body is identical in shape to GetTemplateStreamAsync. Only the endpoint name and
            // the request class differ, so the two must be kept in step when parameters change.
            var __uri = _config.BaseUrl + _basePath + "GetSanitizedTemplateStream";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_GetSanitizedTemplateStreamRequest() { TemplateName = templateName, AllowPersonal = allowPersonal, UiCulture = uiCulture };
            try
            {
                // The same byte-reply handling as the other template calls.
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  returnContentType ?? _binary).ConfigureAwait(false);
                return await ParseResponse<Byte[]>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetTemplateStreamFromId
        /// </summary>
        public async Task<Byte[]> GetTemplateStreamFromIdAsync (int templateId, string uiCulture, string returnContentType = "application/octet-stream", RequestOptions requestOptions = null)
        {
            // Looks a template up by numeric id instead of by name, and has no allowPersonal flag.
            // The uiCulture string still goes into the request.
            var __uri = _config.BaseUrl + _basePath + "GetTemplateStreamFromId";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_GetTemplateStreamFromIdRequest() { TemplateId = templateId, UiCulture = uiCulture };
            try
            {
                // The bytes come back in the caller-chosen content type.
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  returnContentType ?? _binary).ConfigureAwait(false);
                return await ParseResponse<Byte[]>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetSanitizedTemplateStreamFromId
        /// </summary>
        public async Task<Byte[]> GetSanitizedTemplateStreamFromIdAsync (int templateId, string uiCulture, string returnContentType = "application/octet-stream", RequestOptions requestOptions = null)
        {
            // The counterpart of GetTemplateStreamFromIdAsync that uses the
            // GetSanitizedTemplateStreamFromId endpoint. The arguments and return type are the
            // same.
            var __uri = _config.BaseUrl + _basePath + "GetSanitizedTemplateStreamFromId";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_GetSanitizedTemplateStreamFromIdRequest() { TemplateId = templateId, UiCulture = uiCulture };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  returnContentType ?? _binary).ConfigureAwait(false);
                return await ParseResponse<Byte[]>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetDocumentStream
        /// </summary>
        public async Task<Byte[]> GetDocumentStreamAsync (int documentId, string returnContentType = "application/octet-stream", RequestOptions requestOptions = null)
        {
            // The id goes in a request object, not the query string as GetDocumentAsync does, and
            // the reply is raw document bytes.
            var __uri = _config.BaseUrl + _basePath + "GetDocumentStream";
            var __options = Merge(requestOptions);
            // The request object has one property set, DocumentId.
            var __body = new Data.Document_GetDocumentStreamRequest() { DocumentId = documentId };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  returnContentType ?? _binary).ConfigureAwait(false);
                return await ParseResponse<Byte[]>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetSanitizedDocumentStream
        /// </summary>
        public async Task<Byte[]> GetSanitizedDocumentStreamAsync (int documentId, string returnContentType = "application/octet-stream", RequestOptions requestOptions = null)
        {
            // Same inputs and bytes output as GetDocumentStreamAsync, differing only in endpoint
            // and request class.
            var __uri = _config.BaseUrl + _basePath + "GetSanitizedDocumentStream";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_GetSanitizedDocumentStreamRequest() { DocumentId = documentId };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  returnContentType ?? _binary).ConfigureAwait(false);
                return await ParseResponse<Byte[]>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetPreviewDocumentStream
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.DocumentPreview> GetPreviewDocumentStreamAsync (int documentId, RequestOptions requestOptions = null)
        {
            // Despite the "Stream" in its name, the reply is a DocumentPreview parsed from JSON,
            // so there is no returnContentType parameter.
            var __uri = _config.BaseUrl + _basePath + "GetPreviewDocumentStream";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_GetPreviewDocumentStreamRequest() { DocumentId = documentId };
            try
            {
                // _json is fixed here because the result is an object, not bytes.
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.DocumentPreview>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetUnsanitizedPreviewDocumentStream
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.DocumentPreview> GetUnsanitizedPreviewDocumentStreamAsync (int documentId, RequestOptions requestOptions = null)
        {
            // Mirrors GetPreviewDocumentStreamAsync against the
            // GetUnsanitizedPreviewDocumentStream endpoint, with the same request shape and result
            // type.
            var __uri = _config.BaseUrl + _basePath + "GetUnsanitizedPreviewDocumentStream";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_GetUnsanitizedPreviewDocumentStreamRequest() { DocumentId = documentId };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.DocumentPreview>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/CreateNewPhysicalMailMergeDocumentFromTemplate
        /// </summary>
        public async Task<Data.DocumentEntity> CreateNewPhysicalMailMergeDocumentFromTemplateAsync (int documentId, string uiCulture, RequestOptions requestOptions = null)
        {
            // Sends a document id and a culture name, and receives a DocumentEntity for the
            // document produced.
            var __uri = _config.BaseUrl + _basePath + "CreateNewPhysicalMailMergeDocumentFromTemplate";
            var __options = Merge(requestOptions);
            // Two fields only, unlike the template-creation methods that also carry contact,
            // person and other ids.
            var __body = new Data.Document_CreateNewPhysicalMailMergeDocumentFromTemplateRequest() { DocumentId = documentId, UiCulture = uiCulture };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.DocumentEntity>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/CreateNewPhysicalDocumentFromTemplateWithCustomTags
        /// </summary>
        public async Task<Data.DocumentEntity> CreateNewPhysicalDocumentFromTemplateWithCustomTagsAsync (int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string[] customTags, string[] customValues, string uiCulture, RequestOptions requestOptions = null)
        {
            // Seven int ids are passed positionally, followed by two string arrays and a culture.
            // Because all the ids are int, swapping two arguments compiles without warning and
            // silently sends the wrong ids.
            var __uri = _config.BaseUrl + _basePath + "CreateNewPhysicalDocumentFromTemplateWithCustomTags";
            var __options = Merge(requestOptions);
            // Each argument is copied onto the request property of the same name. Zero ids go
            // through as 0.
            var __body = new Data.Document_CreateNewPhysicalDocumentFromTemplateWithCustomTagsRequest() { ContactId = contactId, PersonId = personId, AppointmentId = appointmentId, DocumentId = documentId, SaleId = saleId, SelectionId = selectionId, ProjectId = projectId, CustomTags = customTags, CustomValues = customValues, UiCulture = uiCulture };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.DocumentEntity>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/CreateNewPhysicalDocumentFromTemplateWithCustomTags2
        /// </summary>
        public async Task<Data.DocumentEntity> CreateNewPhysicalDocumentFromTemplateWithCustomTags2Async (int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, Data.StringDictionary customTags, string uiCulture, RequestOptions requestOptions = null)
        {
            // The same ids as the previous method, but tags arrive as one StringDictionary instead
            // of two parallel arrays, which keeps each key tied to its value.
            var __uri = _config.BaseUrl + _basePath + "CreateNewPhysicalDocumentFromTemplateWithCustomTags2";
            var __options = Merge(requestOptions);
            // The dictionary object is assigned directly, so mutating it after the call but before
            // serialization would change what is sent.
            var __body = new Data.Document_CreateNewPhysicalDocumentFromTemplateWithCustomTags2Request() { ContactId = contactId, PersonId = personId, AppointmentId = appointmentId, DocumentId = documentId, SaleId = saleId, SelectionId = selectionId, ProjectId = projectId, CustomTags = customTags, UiCulture = uiCulture };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.DocumentEntity>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/SubstituteTemplateVariables
        /// </summary>
        public async Task<String> SubstituteTemplateVariablesAsync (string source, GeneratorEncoding generatorEncoding, int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string cultureName, RequestOptions requestOptions = null)
        {
            // Sends template source text plus context ids and receives a string parsed from the
            // JSON reply.
            var __uri = _config.BaseUrl + _basePath + "SubstituteTemplateVariables";
            var __options = Merge(requestOptions);
            // cultureName maps to CultureName here, while the template-creation methods use
            // UiCulture. The request property names must match their own request class.
            var __body = new Data.Document_SubstituteTemplateVariablesRequest() { Source = source, GeneratorEncoding = generatorEncoding, ContactId = contactId, PersonId = personId, AppointmentId = appointmentId, DocumentId = documentId, SaleId = saleId, SelectionId = selectionId, ProjectId = projectId, CultureName = cultureName };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<String>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/SubstituteTemplateVariablesWithCustomTags
        /// </summary>
        public async Task<String> SubstituteTemplateVariablesWithCustomTagsAsync (string source, GeneratorEncoding generatorEncoding, string[] customTags, string[] customValues, int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string cultureName, RequestOptions requestOptions = null)
        {
            // Adds two parallel string arrays to the SubstituteTemplateVariables inputs. Note that
            // the arrays come before the ids in this parameter list.
            var __uri = _config.BaseUrl + _basePath + "SubstituteTemplateVariablesWithCustomTags";
            var __options = Merge(requestOptions);
            // Arrays and ids go through as given. An empty array is sent as empty, and null as
            // null.
            var __body = new Data.Document_SubstituteTemplateVariablesWithCustomTagsRequest() { Source = source, GeneratorEncoding = generatorEncoding, CustomTags = customTags, CustomValues = customValues, ContactId = contactId, PersonId = personId, AppointmentId = appointmentId, DocumentId = documentId, SaleId = saleId, SelectionId = selectionId, ProjectId = projectId, CultureName = cultureName };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<String>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/SubstituteTemplateVariablesWithCustomTags2
        /// </summary>
        public async Task<String> SubstituteTemplateVariablesWithCustomTags2Async (string source, GeneratorEncoding generatorEncoding, Data.StringDictionary customTags, int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string cultureName, RequestOptions requestOptions = null)
        {
            // The dictionary-based counterpart of SubstituteTemplateVariablesWithCustomTagsAsync,
            // with one StringDictionary in place of two arrays.
            var __uri = _config.BaseUrl + _basePath + "SubstituteTemplateVariablesWithCustomTags2";
            var __options = Merge(requestOptions);
            // All values go into one request object whose class name ends in "2", matching the
            // endpoint suffix.
            var __body = new Data.Document_SubstituteTemplateVariablesWithCustomTags2Request() { Source = source, GeneratorEncoding = generatorEncoding, CustomTags = customTags, ContactId = contactId, PersonId = personId, AppointmentId = appointmentId, DocumentId = documentId, SaleId = saleId, SelectionId = selectionId, ProjectId = projectId, CultureName = cultureName };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<String>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/CreateTempFile
        /// </summary>
        public async Task<String> CreateTempFileAsync (string filename, Byte[] dataStream, RequestOptions requestOptions = null)
        {
            // Uploads bytes under a file name and returns a string from the server.
            var __uri = _config.BaseUrl + _basePath + "CreateTempFile";
            var __options = Merge(requestOptions);
            // The whole byte array goes inside the JSON request, so its size bounds the request
            // size.
            var __body = new Data.Document_CreateTempFileRequest() { Filename = filename, DataStream = dataStream };
            try
            {
                // Uses _json because the reply is a string value, not bytes.
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<String>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetTempFile
        /// </summary>
        public async Task<Byte[]> GetTempFileAsync (string filename, string returnContentType = "application/octet-stream", RequestOptions requestOptions = null)
        {
            // Reads a temporary file back as bytes by name. The name is sent in the request body,
            // not in the URL.
            var __uri = _config.BaseUrl + _basePath + "GetTempFile";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_GetTempFileRequest() { Filename = filename };
            try
            {
                // The caller's content type, or _binary when null is passed, is given to
                // SendRequestObject.
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  returnContentType ?? _binary).ConfigureAwait(false);
                return await ParseResponse<Byte[]>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/DeleteTempFile
        /// </summary>
        public async Task DeleteTempFileAsync (string filename, RequestOptions requestOptions = null)
        {
            // Asks the server to delete a temporary file by name. The reply is not parsed.
            var __uri = _config.BaseUrl + _basePath + "DeleteTempFile";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_DeleteTempFileRequest() { Filename = filename };
            try
            {
                // Only the send is awaited, so failures show up only as exceptions from
                // SendRequestObject.
                await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/SetTemplateStream
        /// </summary>
        public async Task SetTemplateStreamAsync (string filename, bool personal, Byte[] stream, RequestOptions requestOptions = null)
        {
            // Sends a file name, a personal flag and the template bytes in one JSON request, and
            // returns no value.
            var __uri = _config.BaseUrl + _basePath + "SetTemplateStream";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_SetTemplateStreamRequest() { Filename = filename, Personal = personal, Stream = stream };
            try
            {
                // The reply is ignored once the send completes.
                await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/CreateNewPhysicalDocumentFromTemplate
        /// </summary>
        public async Task<Data.DocumentEntity> CreateNewPhysicalDocumentFromTemplateAsync (int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string uiCulture, RequestOptions requestOptions = null)
        {
            // The base template-creation call with seven ids and a culture, without custom tags.
            // It returns the created DocumentEntity.
            var __uri = _config.BaseUrl + _basePath + "CreateNewPhysicalDocumentFromTemplate";
            var __options = Merge(requestOptions);
            // All ids are copied straight into the request, with no defaults or range checks
            // applied.
            var __body = new Data.Document_CreateNewPhysicalDocumentFromTemplateRequest() { ContactId = contactId, PersonId = personId, AppointmentId = appointmentId, DocumentId = documentId, SaleId = saleId, SelectionId = selectionId, ProjectId = projectId, UiCulture = uiCulture };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.DocumentEntity>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/SubstituteMergeDocumentTemplateVariables
        /// </summary>
        public async Task<Byte[]> SubstituteMergeDocumentTemplateVariablesAsync (int documentId, int associateId, string[] customTags, string[] customValues, string returnContentType = "application/octet-stream", RequestOptions requestOptions = null)
        {
            // Sends a document id, an associate id and parallel tag and value arrays. Merged bytes
            // come back.
            var __uri = _config.BaseUrl + _basePath + "SubstituteMergeDocumentTemplateVariables";
            var __options = Merge(requestOptions);
            // The arrays are passed through unchecked, as in the other array-based tag methods.
            var __body = new Data.Document_SubstituteMergeDocumentTemplateVariablesRequest() { DocumentId = documentId, AssociateId = associateId, CustomTags = customTags, CustomValues = customValues };
            try
            {
                // The return content type falls back to _binary only when null is passed
                // explicitly.
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  returnContentType ?? _binary).ConfigureAwait(false);
                return await ParseResponse<Byte[]>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/SubstituteMergeDocumentTemplateVariables2
        /// </summary>
        public async Task<Byte[]> SubstituteMergeDocumentTemplateVariables2Async (int documentId, int associateId, Data.StringDictionary customTags, string returnContentType = "application/octet-stream", RequestOptions requestOptions = null)
        {
            // The dictionary form of SubstituteMergeDocumentTemplateVariablesAsync, returning
            // bytes the same way.
            var __uri = _config.BaseUrl + _basePath + "SubstituteMergeDocumentTemplateVariables2";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_SubstituteMergeDocumentTemplateVariables2Request() { DocumentId = documentId, AssociateId = associateId, CustomTags = customTags };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  returnContentType ?? _binary).ConfigureAwait(false);
                return await ParseResponse<Byte[]>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/SubstituteTemplateVariablesEx
        /// </summary>
        public async Task<String> SubstituteTemplateVariablesExAsync (Data.TemplateVariablesParameters parameters, RequestOptions requestOptions = null)
        {
            // Takes a single TemplateVariablesParameters, such as one from
            // CreateDefaultTemplateVariablesParametersAsync, and returns the substituted string.
            var __uri = _config.BaseUrl + _basePath + "SubstituteTemplateVariablesEx";
            var __options = Merge(requestOptions);
            // The parameters object is nested under a Parameters property rather than sent as the
            // whole body.
            var __body = new Data.Document_SubstituteTemplateVariablesExRequest() { Parameters = parameters };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<String>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/VerifyGetDocumentStream
        /// </summary>
        public async Task VerifyGetDocumentStreamAsync (int documentId, RequestOptions requestOptions = null)
        {
            // Sends a document id and returns nothing. The only outcome the caller sees is normal
            // completion or an exception from the send.
            var __uri = _config.BaseUrl + _basePath + "VerifyGetDocumentStream";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_VerifyGetDocumentStreamRequest() { DocumentId = documentId };
            try
            {
                // The reply isn't parsed, so any content the server returns is discarded.
                await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/SubstituteMergeDocumentTemplateVariablesEx
        /// </summary>
        public async Task<Byte[]> SubstituteMergeDocumentTemplateVariablesExAsync (int mergeDocumentId, int contactId, int personId, int projectId, int selectionId, int appointmentId, int documentId, int saleId, string[] customTags, string[] customValues, string returnContentType = "application/octet-stream", RequestOptions requestOptions = null)
        {
            // The id order here is mergeDocumentId, contactId, personId, projectId, selectionId,
            // appointmentId, documentId, saleId. This differs from the contact, person,
            // appointment, document, sale, selection, project order the other template methods
            // use. Positional callers moving between these methods must reorder their ids.
            var __uri = _config.BaseUrl + _basePath + "SubstituteMergeDocumentTemplateVariablesEx";
            var __options = Merge(requestOptions);
            // The named property assignments make the request independent of parameter order, but
            // the call site is not.
            var __body = new Data.Document_SubstituteMergeDocumentTemplateVariablesExRequest() { MergeDocumentId = mergeDocumentId, ContactId = contactId, PersonId = personId, ProjectId = projectId, SelectionId = selectionId, AppointmentId = appointmentId, DocumentId = documentId, SaleId = saleId, CustomTags = customTags, CustomValues = customValues };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  returnContentType ?? _binary).ConfigureAwait(false);
                return await ParseResponse<Byte[]>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/SubstituteMergeDocumentTemplateVariablesEx2
        /// </summary>
        public async Task<Byte[]> SubstituteMergeDocumentTemplateVariablesEx2Async (int mergeDocumentId, int contactId, int personId, int projectId, int selectionId, int appointmentId, int documentId, int saleId, Data.StringDictionary customTags, string returnContentType = "application/octet-stream", RequestOptions requestOptions = null)
        {
            // Same id order and content-type handling as
            // SubstituteMergeDocumentTemplateVariablesExAsync, with one StringDictionary of tags
            // instead of two arrays.
            var __uri = _config.BaseUrl + _basePath + "SubstituteMergeDocumentTemplateVariablesEx2";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_SubstituteMergeDocumentTemplateVariablesEx2Request() { MergeDocumentId = mergeDocumentId, ContactId = contactId, PersonId = personId, ProjectId = projectId, SelectionId = selectionId, AppointmentId = appointmentId, DocumentId = documentId, SaleId = saleId, CustomTags = customTags };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  returnContentType ?? _binary).ConfigureAwait(false);
                return await ParseResponse<Byte[]>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetDocumentUrl
        /// </summary>
        public async Task<String> GetDocumentUrlAsync (int documentId, string versionId, bool writeableUrl, RequestOptions requestOptions = null)
        {
            // Returns a string for a document and version. The writeableUrl flag is sent as given.
            var __uri = _config.BaseUrl + _basePath + "GetDocumentUrl";
            var __options = Merge(requestOptions);
            // versionId is a string and may be null. It is passed through unchanged.
            var __body = new Data.Document_GetDocumentUrlRequest() { DocumentId = documentId, VersionId = versionId, WriteableUrl = writeableUrl };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<String>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/DeletePhysicalDocument
        /// </summary>
        public async Task<Data.ReturnInfo> DeletePhysicalDocumentAsync (int documentId, string[] allowedReturnType, RequestOptions requestOptions = null)
        {
            // The array parameter is singular, allowedReturnType, and maps to a property named
            // AllowedReturnType. The checkout methods use AllowedReturnTypes, so renaming must
            // follow each request class.
            var __uri = _config.BaseUrl + _basePath + "DeletePhysicalDocument";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_DeletePhysicalDocumentRequest() { DocumentId = documentId, AllowedReturnType = allowedReturnType };
            try
            {
                // The reply is parsed as a ReturnInfo object.
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.ReturnInfo>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/RenameDocument
        /// </summary>
        public async Task<String> RenameDocumentAsync (int documentId, string newFilename, RequestOptions requestOptions = null)
        {
            // Sends a document id and a new file name, and returns the string the server replies
            // with.
            var __uri = _config.BaseUrl + _basePath + "RenameDocument";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_RenameDocumentRequest() { DocumentId = documentId, NewFilename = newFilename };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<String>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetCheckoutState
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.CheckoutInfo> GetCheckoutStateAsync (int documentId, RequestOptions requestOptions = null)
        {
            // Looks up checkout state for one document, parsed into a CheckoutInfo.
            var __uri = _config.BaseUrl + _basePath + "GetCheckoutState";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_GetCheckoutStateRequest() { DocumentId = documentId };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.CheckoutInfo>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/CheckoutDocument
        /// </summary>
        public async Task<Data.ReturnInfo> CheckoutDocumentAsync (int documentId, string[] allowedReturnTypes, RequestOptions requestOptions = null)
        {
            // One of three methods (with Checkin and UndoCheckout) that take a document id plus
            // allowed return types and answer with a ReturnInfo.
            var __uri = _config.BaseUrl + _basePath + "CheckoutDocument";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_CheckoutDocumentRequest() { DocumentId = documentId, AllowedReturnTypes = allowedReturnTypes };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.ReturnInfo>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/CheckinDocument
        /// </summary>
        public async Task<Data.ReturnInfo> CheckinDocumentAsync (int documentId, string[] allowedReturnTypes, string versionDescription, string[] versionExtraFields, RequestOptions requestOptions = null)
        {
            // Checkin adds a version description and an array of extra fields to the id and return
            // types.
            var __uri = _config.BaseUrl + _basePath + "CheckinDocument";
            var __options = Merge(requestOptions);
            // versionExtraFields is sent as given, so a null array stays null in the request.
            var __body = new Data.Document_CheckinDocumentRequest() { DocumentId = documentId, AllowedReturnTypes = allowedReturnTypes, VersionDescription = versionDescription, VersionExtraFields = versionExtraFields };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.ReturnInfo>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/UndoCheckoutDocument
        /// </summary>
        public async Task<Data.ReturnInfo> UndoCheckoutDocumentAsync (int documentId, string[] allowedReturnTypes, RequestOptions requestOptions = null)
        {
            // Same request shape as CheckoutDocumentAsync against the UndoCheckoutDocument
            // endpoint.
            var __uri = _config.BaseUrl + _basePath + "UndoCheckoutDocument";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_UndoCheckoutDocumentRequest() { DocumentId = documentId, AllowedReturnTypes = allowedReturnTypes };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.ReturnInfo>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetVersionList
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.VersionInfo[]> GetVersionListAsync (int documentId, RequestOptions requestOptions = null)
        {
            // Returns an array of VersionInfo for one document. The array length is whatever the
            // reply contains.
            var __uri = _config.BaseUrl + _basePath + "GetVersionList";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_GetVersionListRequest() { DocumentId = documentId };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.VersionInfo[]>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetPluginList
        /// </summary>
        public async Task<Data.StringDictionary> GetPluginListAsync (RequestOptions requestOptions = null)
        {
            // Takes no arguments yet sends an empty request object instead of a null body, unlike
            // the CreateDefault methods.
            var __uri = _config.BaseUrl + _basePath + "GetPluginList";
            var __options = Merge(requestOptions);
            // Constructed with no properties set.
            var __body = new Data.Document_GetPluginListRequest();
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.StringDictionary>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetPluginCapabilities
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.StringDictionary> GetPluginCapabilitiesAsync (int pluginId, RequestOptions requestOptions = null)
        {
            // Sends a plugin id and receives a StringDictionary.
            var __uri = _config.BaseUrl + _basePath + "GetPluginCapabilities";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_GetPluginCapabilitiesRequest() { PluginId = pluginId };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.StringDictionary>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetDocumentProperties
        /// </summary>
        public async Task<Data.StringDictionary> GetDocumentPropertiesAsync(int documentId, string[] requestedProperties, RequestOptions requestOptions = null)
        {
            // The requestedProperties array tells the server which keys to return. The result is a
            // StringDictionary.
            var __uri = _config.BaseUrl + _basePath + "GetDocumentProperties";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_GetDocumentPropertiesRequest() { DocumentId = documentId, RequestedProperties = requestedProperties };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.StringDictionary>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetDocumentCommands
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.CommandInfo[]> GetDocumentCommandsAsync (int documentId, string[] allowedReturnTypes, RequestOptions requestOptions = null)
        {
            // Returns an array of CommandInfo for a document, filtered by the allowed return types
            // sent.
            var __uri = _config.BaseUrl + _basePath + "GetDocumentCommands";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_GetDocumentCommandsRequest() { DocumentId = documentId, AllowedReturnTypes = allowedReturnTypes };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.CommandInfo[]>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/ExecuteDocumentCommand
        /// </summary>
        public async Task<Data.ReturnInfo> ExecuteDocumentCommandAsync (int documentId, string versionId, string[] allowedReturnTypes, string command, string[] additionalData, RequestOptions requestOptions = null)
        {
            // Sends a command string with version id, return types and extra data, and returns a
            // ReturnInfo. A command name from GetDocumentCommandsAsync can be passed here.
            var __uri = _config.BaseUrl + _basePath + "ExecuteDocumentCommand";
            var __options = Merge(requestOptions);
            // additionalData and allowedReturnTypes are placed in the request unchanged.
            var __body = new Data.Document_ExecuteDocumentCommandRequest() { DocumentId = documentId, VersionId = versionId, AllowedReturnTypes = allowedReturnTypes, Command = command, AdditionalData = additionalData };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.ReturnInfo>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/CreateDefaultDocumentEntityFromSuggestion
        /// </summary>
        public async Task<Data.DocumentEntity> CreateDefaultDocumentEntityFromSuggestionAsync (int suggestedDocumentId, RequestOptions requestOptions = null)
        {
            // Builds a DocumentEntity from a suggested document id. The id travels in a request
            // object, not the query string.
            var __uri = _config.BaseUrl + _basePath + "CreateDefaultDocumentEntityFromSuggestion";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_CreateDefaultDocumentEntityFromSuggestionRequest() { SuggestedDocumentId = suggestedDocumentId };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.DocumentEntity>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/SaveDocumentTemplateStream
        /// </summary>
        public async Task<Data.TemplateInfo> SaveDocumentTemplateStreamAsync (int documentTemplateId, Byte[] content, string languageCode, int pluginId, RequestOptions requestOptions = null)
        {
            // Uploads template content for a template id, language and plugin, and receives a
            // TemplateInfo.
            var __uri = _config.BaseUrl + _basePath + "SaveDocumentTemplateStream";
            var __options = Merge(requestOptions);
            // The content bytes are embedded in the JSON request alongside the three scalar
            // fields.
            var __body = new Data.Document_SaveDocumentTemplateStreamRequest() { DocumentTemplateId = documentTemplateId, Content = content, LanguageCode = languageCode, PluginId = pluginId };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.TemplateInfo>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/SetDocumentStreamFromId
        /// </summary>
        public async Task<Data.DocumentEntity> SetDocumentStreamFromIdAsync (int documentId, Byte[] stream, RequestOptions requestOptions = null)
        {
            // Like SetDocumentStreamAsync but addressed by id only, with no overwrite flag. It
            // returns the updated DocumentEntity.
            var __uri = _config.BaseUrl + _basePath + "SetDocumentStreamFromId";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_SetDocumentStreamFromIdRequest() { DocumentId = documentId, Stream = stream };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.DocumentEntity>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/SavePrivacyReport
        /// </summary>
        public async Task<Int32> SavePrivacyReportAsync (string htmlReport, string title, int personId, RequestOptions requestOptions = null)
        {
            // Sends report HTML, a title and a person id. The reply is parsed as a 32-bit integer.
            var __uri = _config.BaseUrl + _basePath + "SavePrivacyReport";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_SavePrivacyReportRequest() { HtmlReport = htmlReport, Title = title, PersonId = personId };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                // ParseResponse<Int32> turns the reply into an int instead of an object.
                return await ParseResponse<Int32>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/ValidateDocumentEntity
        /// </summary>
        public async Task<Data.StringDictionary> ValidateDocumentEntityAsync (DocumentEntity documentEntity, RequestOptions requestOptions = null)
        {
            // Sends an entity and receives a StringDictionary. The entity is wrapped in a request
            // object, as in GetDocumentStreamFromEntityAsync.
            var __uri = _config.BaseUrl + _basePath + "ValidateDocumentEntity";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_ValidateDocumentEntityRequest() { DocumentEntity = documentEntity };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.StringDictionary>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetDocumentLength
        /// </summary>
        public async Task<Int64> GetDocumentLengthAsync (int documentId, string versionId, RequestOptions requestOptions = null)
        {
            // The reply is parsed as a 64-bit integer, so lengths above Int32.MaxValue
            // (2,147,483,647) fit.
            var __uri = _config.BaseUrl + _basePath + "GetDocumentLength";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_GetDocumentLengthRequest() { DocumentId = documentId, VersionId = versionId };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<Int64>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetDocumentList
        /// </summary>
        public async Task<Data.Document[]> GetDocumentListAsync (int[] documentIds, RequestOptions requestOptions = null)
        {
            // The id array alone is the body, with no request class around it.
            // GetPublishedDocumentsAsync, by contrast, wraps its array in a DocumentIds property.
            var __uri = _config.BaseUrl + _basePath + "GetDocumentList";
            var __options = Merge(requestOptions);
            // Null or empty arrays are passed through as they are.
            var __body = documentIds;
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.Document[]>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetAppointmentDocuments
        /// </summary>
        public async Task<Data.Document[]> GetAppointmentDocumentsAsync (int appointmentId, RequestOptions requestOptions = null)
        {
            // Fetches the documents attached to one appointment as a Document array.
            var __uri = _config.BaseUrl + _basePath + "GetAppointmentDocuments";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_GetAppointmentDocumentsRequest() { AppointmentId = appointmentId };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.Document[]>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetSaleDocuments
        /// </summary>
        public async Task<Data.Document[]> GetSaleDocumentsAsync (int saleId, RequestOptions requestOptions = null)
        {
            // Fetches the documents for one sale id as a Document array.
            var __uri = _config.BaseUrl + _basePath + "GetSaleDocuments";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_GetSaleDocumentsRequest() { SaleId = saleId };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.Document[]>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetPersonDocuments
        /// </summary>
        public async Task<Data.Document[]> GetPersonDocumentsAsync (int personId, RequestOptions requestOptions = null)
        {
            // Fetches the documents for one person id. Unlike the by-date variants, it has no date
            // range or count.
            var __uri = _config.BaseUrl + _basePath + "GetPersonDocuments";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_GetPersonDocumentsRequest() { PersonId = personId };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.Document[]>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetPublishedDocument
        /// </summary>
        public async Task<Data.Document> GetPublishedDocumentAsync (int documentId, RequestOptions requestOptions = null)
        {
            // Unlike GetDocumentAsync, the id is sent in a request object rather than the query
            // string.
            var __uri = _config.BaseUrl + _basePath + "GetPublishedDocument";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_GetPublishedDocumentRequest() { DocumentId = documentId };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.Document>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetPublishedDocuments
        /// </summary>
        public async Task<Data.Document[]> GetPublishedDocumentsAsync (int[] documentIds, RequestOptions requestOptions = null)
        {
            // Takes an id array like GetDocumentListAsync, but sends it wrapped in a request
            // object.
            var __uri = _config.BaseUrl + _basePath + "GetPublishedDocuments";
            var __options = Merge(requestOptions);
            // The array becomes the DocumentIds property.
            var __body = new Data.Document_GetPublishedDocumentsRequest() { DocumentIds = documentIds };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.Document[]>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetMyPublishedDocuments
        /// </summary>
        public async Task<Data.Document[]> GetMyPublishedDocumentsAsync (RequestOptions requestOptions = null)
        {
            // Takes no arguments and sends an empty request object, as GetPluginListAsync does.
            var __uri = _config.BaseUrl + _basePath + "GetMyPublishedDocuments";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_GetMyPublishedDocumentsRequest();
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.Document[]>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetPublishedDocumentsByDate
        /// </summary>
        public async Task<Data.Document[]> GetPublishedDocumentsByDateAsync (int personId, bool includeProjectDocuments, DateTime startTime, DateTime endTime, int count, RequestOptions requestOptions = null)
        {
            // Sends a person id, a project flag, a time window and a count. DateTime values go
            // into the request without any conversion between local and UTC.
            var __uri = _config.BaseUrl + _basePath + "GetPublishedDocumentsByDate";
            var __options = Merge(requestOptions);
            // count is copied as given, so zero or negative values are not adjusted here.
            var __body = new Data.Document_GetPublishedDocumentsByDateRequest() { PersonId = personId, IncludeProjectDocuments = includeProjectDocuments, StartTime = startTime, EndTime = endTime, Count = count };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.Document[]>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetContactDocumentsByTemplateTypes
        /// </summary>
        public async Task<Data.Document[]> GetContactDocumentsByTemplateTypesAsync (int contactId, DateTime startTime, DateTime endTime, int count, int[] documentTemplateIds, RequestOptions requestOptions = null)
        {
            // Takes a contact, a time window, a count and an array of template ids. The next three
            // methods change only the last filter.
            var __uri = _config.BaseUrl + _basePath + "GetContactDocumentsByTemplateTypes";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_GetContactDocumentsByTemplateTypesRequest() { ContactId = contactId, StartTime = startTime, EndTime = endTime, Count = count, DocumentTemplateIds = documentTemplateIds };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.Document[]>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetContactDocumentsByTemplateType
        /// </summary>
        public async Task<Data.Document[]> GetContactDocumentsByTemplateTypeAsync (int contactId, DateTime startTime, DateTime endTime, int count, int documentTemplateId, RequestOptions requestOptions = null)
        {
            // The same as GetContactDocumentsByTemplateTypesAsync with a single documentTemplateId
            // in place of the array.
            var __uri = _config.BaseUrl + _basePath + "GetContactDocumentsByTemplateType";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_GetContactDocumentsByTemplateTypeRequest() { ContactId = contactId, StartTime = startTime, EndTime = endTime, Count = count, DocumentTemplateId = documentTemplateId };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.Document[]>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetContactDocumentsByTemplateHeading
        /// </summary>
        public async Task<Data.Document[]> GetContactDocumentsByTemplateHeadingAsync (int contactId, DateTime startTime, DateTime endTime, int count, int templateHeadingId, RequestOptions requestOptions = null)
        {
            // The same contact and window filters, narrowed by templateHeadingId instead of
            // template ids.
            var __uri = _config.BaseUrl + _basePath + "GetContactDocumentsByTemplateHeading";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_GetContactDocumentsByTemplateHeadingRequest() { ContactId = contactId, StartTime = startTime, EndTime = endTime, Count = count, TemplateHeadingId = templateHeadingId };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.Document[]>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetContactDocuments
        /// </summary>
        public async Task<Data.Document[]> GetContactDocumentsAsync (int contactId, DateTime startTime, DateTime endTime, int count, RequestOptions requestOptions = null)
        {
            // Contact, window and count only, with no template filter.
            var __uri = _config.BaseUrl + _basePath + "GetContactDocuments";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_GetContactDocumentsRequest() { ContactId = contactId, StartTime = startTime, EndTime = endTime, Count = count };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.Document[]>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetPublishedPersonDocumentsByDate
        /// </summary>
        public async Task<Data.Document[]> GetPublishedPersonDocumentsByDateAsync (int personId, bool includeProjectDocuments, DateTime startTime, DateTime endTime, int count, RequestOptions requestOptions = null)
        {
            // Same parameter list as GetPublishedDocumentsByDateAsync against its own endpoint and
            // request class.
            var __uri = _config.BaseUrl + _basePath + "GetPublishedPersonDocumentsByDate";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_GetPublishedPersonDocumentsByDateRequest() { PersonId = personId, IncludeProjectDocuments = includeProjectDocuments, StartTime = startTime, EndTime = endTime, Count = count };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.Document[]>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetPublishedProjectDocuments
        /// </summary>
        public async Task<Data.Document[]> GetPublishedProjectDocumentsAsync (int projectId, RequestOptions requestOptions = null)
        {
            // Takes only a project id, with no window or count.
            var __uri = _config.BaseUrl + _basePath + "GetPublishedProjectDocuments";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_GetPublishedProjectDocumentsRequest() { ProjectId = projectId };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.Document[]>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetProjectMemberDocumentsByTemplateTypes
        /// </summary>
        public async Task<Data.Document[]> GetProjectMemberDocumentsByTemplateTypesAsync (int personId, DateTime startTime, DateTime endTime, int count, int[] documentTemplateIds, RequestOptions requestOptions = null)
        {
            // Same filters as the contact versions, but keyed by personId against project-member
            // endpoints.
            var __uri = _config.BaseUrl + _basePath + "GetProjectMemberDocumentsByTemplateTypes";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_GetProjectMemberDocumentsByTemplateTypesRequest() { PersonId = personId, StartTime = startTime, EndTime = endTime, Count = count, DocumentTemplateIds = documentTemplateIds };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.Document[]>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetProjectMemberDocumentsByTemplateType
        /// </summary>
        public async Task<Data.Document[]> GetProjectMemberDocumentsByTemplateTypeAsync (int personId, DateTime startTime, DateTime endTime, int count, int documentTemplateId, RequestOptions requestOptions = null)
        {
            // Person, window and count plus a single template id.
            var __uri = _config.BaseUrl + _basePath + "GetProjectMemberDocumentsByTemplateType";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_GetProjectMemberDocumentsByTemplateTypeRequest() { PersonId = personId, StartTime = startTime, EndTime = endTime, Count = count, DocumentTemplateId = documentTemplateId };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.Document[]>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetProjectMemberDocumentsByTemplateHeading
        /// </summary>
        public async Task<Data.Document[]> GetProjectMemberDocumentsByTemplateHeadingAsync (int personId, DateTime startTime, DateTime endTime, int count, int templateHeadingId, RequestOptions requestOptions = null)
        {
            // Person, window and count plus a template heading id.
            var __uri = _config.BaseUrl + _basePath + "GetProjectMemberDocumentsByTemplateHeading";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_GetProjectMemberDocumentsByTemplateHeadingRequest() { PersonId = personId, StartTime = startTime, EndTime = endTime, Count = count, TemplateHeadingId = templateHeadingId };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.Document[]>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetProjectMemberDocuments
        /// </summary>
        public async Task<Data.Document[]> GetProjectMemberDocumentsAsync (int personId, DateTime startTime, DateTime endTime, int count, RequestOptions requestOptions = null)
        {
            // Person, window and count with no template filter.
            var __uri = _config.BaseUrl + _basePath + "GetProjectMemberDocuments";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_GetProjectMemberDocumentsRequest() { PersonId = personId, StartTime = startTime, EndTime = endTime, Count = count };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.Document[]>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetProjectDocumentsByTemplateTypes
        /// </summary>
        public async Task<Data.Document[]> GetProjectDocumentsByTemplateTypesAsync (int projectId, DateTime startTime, DateTime endTime, int count, int[] documentTemplateIds, RequestOptions requestOptions = null)
        {
            // Project-keyed counterpart of the template-array filter.
            var __uri = _config.BaseUrl + _basePath + "GetProjectDocumentsByTemplateTypes";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_GetProjectDocumentsByTemplateTypesRequest() { ProjectId = projectId, StartTime = startTime, EndTime = endTime, Count = count, DocumentTemplateIds = documentTemplateIds };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.Document[]>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetProjectDocumentsByTemplateType
        /// </summary>
        public async Task<Data.Document[]> GetProjectDocumentsByTemplateTypeAsync (int projectId, DateTime startTime, DateTime endTime, int count, int documentTemplateId, RequestOptions requestOptions = null)
        {
            // Project-keyed, filtered by a single template id.
            var __uri = _config.BaseUrl + _basePath + "GetProjectDocumentsByTemplateType";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_GetProjectDocumentsByTemplateTypeRequest() { ProjectId = projectId, StartTime = startTime, EndTime = endTime, Count = count, DocumentTemplateId = documentTemplateId };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.Document[]>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetProjectDocumentsByTemplateHeading
        /// </summary>
        public async Task<Data.Document[]> GetProjectDocumentsByTemplateHeadingAsync (int projectId, DateTime startTime, DateTime endTime, int count, int templateHeadingId, RequestOptions requestOptions = null)
        {
            // Project-keyed, filtered by a template heading id.
            var __uri = _config.BaseUrl + _basePath + "GetProjectDocumentsByTemplateHeading";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_GetProjectDocumentsByTemplateHeadingRequest() { ProjectId = projectId, StartTime = startTime, EndTime = endTime, Count = count, TemplateHeadingId = templateHeadingId };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.Document[]>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetProjectDocuments
        /// </summary>
        public async Task<Data.Document[]> GetProjectDocumentsAsync (int projectId, DateTime startTime, DateTime endTime, int count, RequestOptions requestOptions = null)
        {
            // Project id, window and count with no template filter.
            var __uri = _config.BaseUrl + _basePath + "GetProjectDocuments";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_GetProjectDocumentsRequest() { ProjectId = projectId, StartTime = startTime, EndTime = endTime, Count = count };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.Document[]>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetPersonDocumentsByTemplateTypes
        /// </summary>
        public async Task<Data.Document[]> GetPersonDocumentsByTemplateTypesAsync (int personId, bool includeProjectDocuments, DateTime startTime, DateTime endTime, int count, int[] documentTemplateIds, RequestOptions requestOptions = null)
        {
            // Person-keyed, and unlike the project-member methods it also sends
            // includeProjectDocuments. It is filtered by an array of template ids.
            var __uri = _config.BaseUrl + _basePath + "GetPersonDocumentsByTemplateTypes";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_GetPersonDocumentsByTemplateTypesRequest() { PersonId = personId, IncludeProjectDocuments = includeProjectDocuments, StartTime = startTime, EndTime = endTime, Count = count, DocumentTemplateIds = documentTemplateIds };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.Document[]>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetPersonDocumentsByTemplateType
        /// </summary>
        public async Task<Data.Document[]> GetPersonDocumentsByTemplateTypeAsync (int personId, bool includeProjectDocuments, DateTime startTime, DateTime endTime, int count, int documentTemplateId, RequestOptions requestOptions = null)
        {
            // Person-keyed with the project flag, filtered by one template id.
            var __uri = _config.BaseUrl + _basePath + "GetPersonDocumentsByTemplateType";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_GetPersonDocumentsByTemplateTypeRequest() { PersonId = personId, IncludeProjectDocuments = includeProjectDocuments, StartTime = startTime, EndTime = endTime, Count = count, DocumentTemplateId = documentTemplateId };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.Document[]>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetPersonDocumentsByTemplateHeading
        /// </summary>
        public async Task<Data.Document[]> GetPersonDocumentsByTemplateHeadingAsync (int personId, bool includeProjectDocuments, DateTime startTime, DateTime endTime, int count, int templateHeadingId, RequestOptions requestOptions = null)
        {
            // Person-keyed with the project flag, filtered by a template heading id.
            var __uri = _config.BaseUrl + _basePath + "GetPersonDocumentsByTemplateHeading";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_GetPersonDocumentsByTemplateHeadingRequest() { PersonId = personId, IncludeProjectDocuments = includeProjectDocuments, StartTime = startTime, EndTime = endTime, Count = count, TemplateHeadingId = templateHeadingId };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.Document[]>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetPersonDocumentsByDate
        /// </summary>
        public async Task<Data.Document[]> GetPersonDocumentsByDateAsync (int personId, bool includeProjectDocuments, DateTime startTime, DateTime endTime, int count, RequestOptions requestOptions = null)
        {
            // Person-keyed with the project flag, window and count, and no template filter.
            var __uri = _config.BaseUrl + _basePath + "GetPersonDocumentsByDate";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_GetPersonDocumentsByDateRequest() { PersonId = personId, IncludeProjectDocuments = includeProjectDocuments, StartTime = startTime, EndTime = endTime, Count = count };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.Document[]>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetDocumentsByTemplateHeading
        /// </summary>
        public async Task<Data.Document[]> GetDocumentsByTemplateHeadingAsync (int templateHeadingId, RequestOptions requestOptions = null)
        {
            // Takes only a template heading id and returns matching documents as an array.
            var __uri = _config.BaseUrl + _basePath + "GetDocumentsByTemplateHeading";
            var __options = Merge(requestOptions);
            var __body = new Data.Document_GetDocumentsByTemplateHeadingRequest() { TemplateHeadingId = templateHeadingId };
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.Document[]>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// POST /Agents/Document/GetSuggestedDocumentEntity
        /// </summary>
        public async Task<Data.SuggestedDocumentEntity> GetSuggestedDocumentEntityAsync (int suggestedDocumentEntityId, RequestOptions requestOptions = null)
        {
            // One of three lookups, with GetDocumentAsync and GetDocumentEntityAsync, that carry
            // the id in the query string and send a null body. For id 5, the address ends with
            // "GetSuggestedDocumentEntity?suggestedDocumentEntityId=5".
            var __uri = _config.BaseUrl + _basePath + "GetSuggestedDocumentEntity" +
                "?suggestedDocumentEntityId=" + suggestedDocumentEntityId.ToString();
            var __options = Merge(requestOptions);
            // Typed as object only so the null can be passed to SendRequestObject.
            object __body = null;
            try
            {
                var __response = await SendRequestObject(HttpMethod.Post, __uri, __body, __options,  _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.SuggestedDocumentEntity>(__response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
    }
}
