/*
 * Wraps a set of BLOB endpoints as async client methods that post to a URL made of the configured
 * base URL, the fixed "v1/Agents/BLOB/" prefix and an endpoint name. Every method follows the same
 * sequence: build the URL, merge the per-call options with Merge, send with SendRequestObject,
 * optionally turn the reply into a value with ParseResponse, and pass the caller's original
 * options to Finally in a finally block. Request bodies are small request objects carrying ids,
 * image bytes, sizes, keys or text. Replies become a BlobEntity, a byte array, an int, a string,
 * or nothing at all. Byte-array reads pass the caller's returnContentType, or _binary when that is
 * null, in the argument slot where every other call passes _json.
 */
using ZenreTix.WebApi.Data;
using System.Net.Http;
using System.Threading.Tasks;

namespace ZenreTix.WebApi.Agents
{
    /// <summary>
    /// Keeps no per-call state of its own besides _basePath. Configuration (_config), the _json and
    /// _binary format values and the Merge, SendRequestObject, ParseResponse and Finally helpers
    /// all come from AgentBase. How a failed response or a parse error surfaces therefore depends
    /// on those inherited helpers, not on anything in this class.
    /// </summary>
    public class BLOBAgent : AgentBase, IBLOBAgent
    {
        /// <summary>
        /// Route prefix placed between _config.BaseUrl and each endpoint name. The trailing slash
        /// is what separates it from the name: "v1/Agents/BLOB/" + "GetBlobStream" gives
        /// "v1/Agents/BLOB/GetBlobStream". Methods only read it and none of them reassigns it, so
        /// every endpoint shares one prefix.
        /// </summary>
        private string _basePath = "v1/Agents/BLOB/";
        /// <summary>
        /// Passes an empty string as the first base-constructor argument where the other
        /// constructor passes a WebApiOptions. What configuration the base then uses comes from
        /// AgentBase.
        /// </summary>
        public BLOBAgent(HttpClient httpClient) : base("", httpClient) {}
        
        /// <summary>
        /// httpClient defaults to null, so callers may omit it and leave the choice of client to
        /// the base constructor.
        /// </summary>
        public BLOBAgent(WebApiOptions options, HttpClient httpClient = null) : base(options, httpClient) {}

        /// <summary>
        /// Sends a null body, so the returned BlobEntity depends on the endpoint alone. The JSON
        /// reply is parsed into the entity.
        /// </summary>
        public async Task<BlobEntity> CreateDefaultBlobEntityAsync(RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "CreateDefaultBlobEntity";
            // Merge runs before the try block. If Merge throws, Finally is not reached; once
            // inside the try, Finally runs even when the send or the parse throws.
            var options = Merge(requestOptions);
            try
            {
                // _json is the format argument used for every JSON exchange in this class.
                // ConfigureAwait(false) lets the continuation run without the captured
                // synchronization context, so blocking callers in a UI or classic ASP.NET context
                // do not deadlock waiting on it.
                var response = await SendRequestObject(HttpMethod.Post, url, null, options, _json).ConfigureAwait(false);
                return await ParseResponse<BlobEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                // Receives the caller's original requestOptions rather than the merged options, so
                // any cleanup keyed on the caller's object sees that same object. When the caller
                // passed nothing, Finally gets null.
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Sends the whole entity as the body and returns the BlobEntity parsed from the reply, not
        /// the argument. Any values the endpoint sets therefore appear only on the returned object.
        /// </summary>
        public async Task<BlobEntity> SaveBlobEntityAsync(BlobEntity blobEntity, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SaveBlobEntity";
            var options = Merge(requestOptions);
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, blobEntity, options, _json).ConfigureAwait(false);
                return await ParseResponse<BlobEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Carries the id twice: in the query string (42 gives "DeleteBlobEntity?blobEntityId=42")
        /// and in a JSON body. The reply is never parsed, so the method completes with no value and
        /// the response is discarded.
        /// </summary>
        public async Task DeleteBlobEntityAsync(int blobEntityId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "DeleteBlobEntity?blobEntityId=" + blobEntityId.ToString();
            var options = Merge(requestOptions);

            // The anonymous type's property name becomes the JSON field name, so renaming it
            // changes the payload the endpoint receives.
            var request = new { blobEntityId = blobEntityId };
            try
            {
                await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Unlike the other lookups, the id travels only in the query string and the body is null.
        /// Example: blobEntityId 7 posts to "GetBlobEntity?blobEntityId=7" with no body and parses
        /// the JSON reply into a BlobEntity.
        /// </summary>
        public async Task<BlobEntity> GetBlobEntityAsync(int blobEntityId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetBlobEntity?blobEntityId=" + blobEntityId.ToString();
            var options = Merge(requestOptions);

            object request = null;
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
                return await ParseResponse<BlobEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Uploads raw bytes inside a JSON request object rather than as a binary body, because it
        /// passes _json. The byte array is serialized along with BlobEntityId by the base's JSON
        /// handling. Nothing is returned.
        /// </summary>
        public async Task SetBlobStreamAsync(int blobEntityId, byte[] stream, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SetBlobStream";
            var options = Merge(requestOptions);

            var request = new BLOB_SetBlobStreamRequest { BlobEntityId = blobEntityId, Stream = stream };
            try
            {
                await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Counterpart to SetBlobStreamAsync. The request is JSON with BlobEntityId in the body,
        /// but the format slot gets returnContentType, and ParseResponse&lt;byte[]&gt; turns the
        /// reply into raw bytes.
        /// </summary>
        public async Task<byte[]> GetBlobStreamAsync(int blobEntityId, string returnContentType = "application/octet-stream", RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetBlobStream";
            var options = Merge(requestOptions);

            var request = new BLOB_GetBlobStreamRequest { BlobEntityId = blobEntityId };
            try
            {
                // The ?? _binary fallback only matters when a caller passes null explicitly,
                // because omitting the argument already supplies "application/octet-stream".
                // GetBlobStreamAsync(5) sends that default string, GetBlobStreamAsync(5, null)
                // sends _binary, and GetBlobStreamAsync(5, "image/png") sends "image/png".
                var response = await SendRequestObject(HttpMethod.Post, url, request, options, returnContentType ?? _binary).ConfigureAwait(false);
                return await ParseResponse<byte[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Same shape as GetBlobStreamAsync, but keyed by a project id in
        /// BLOB_GetProjectImageRequest instead of a blob id.
        /// </summary>
        public async Task<byte[]> GetProjectImageAsync(int projectId, string returnContentType = "application/octet-stream", RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetProjectImage";
            var options = Merge(requestOptions);

            var request = new BLOB_GetProjectImageRequest { ProjectId = projectId };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, options, returnContentType ?? _binary).ConfigureAwait(false);
                return await ParseResponse<byte[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Same byte-array read pattern, keyed by a person id. The same null fallback to _binary
        /// applies.
        /// </summary>
        public async Task<byte[]> GetPersonImageAsync(int personId, string returnContentType = "application/octet-stream", RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetPersonImage";
            var options = Merge(requestOptions);

            var request = new BLOB_GetPersonImageRequest { PersonId = personId };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, options, returnContentType ?? _binary).ConfigureAwait(false);
                return await ParseResponse<byte[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Sends the project id and the image bytes in one JSON body and discards the reply. No
        /// blob id or entity comes back.
        /// </summary>
        public async Task SetProjectImageAsync(int projectId, byte[] image, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SetProjectImage";
            var options = Merge(requestOptions);

            var request = new BLOB_SetProjectImageRequest { ProjectId = projectId, Image = image };
            try
            {
                await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Person counterpart of SetProjectImageAsync: the same JSON body shape with PersonId in
        /// place of ProjectId, and no value returned.
        /// </summary>
        public async Task SetPersonImageAsync(int personId, byte[] image, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SetPersonImage";
            var options = Merge(requestOptions);

            var request = new BLOB_SetPersonImageRequest { PersonId = personId, Image = image };
            try
            {
                await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Sends only two ids, projectId and blobId, and no image bytes, unlike
        /// SetProjectImageAsync, which carries the image itself.
        /// </summary>
        public async Task ChangeProjectImageAsync(int projectId, int blobId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "ChangeProjectImage";
            var options = Merge(requestOptions);

            var request = new BLOB_ChangeProjectImageRequest { ProjectId = projectId, BlobId = blobId };
            try
            {
                await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Takes no project id. The body holds only the description and the bytes, so which
        /// project, if any, the image applies to is decided by the endpoint.
        /// </summary>
        public async Task SaveProjectImageAsync(string description, byte[] image, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SaveProjectImage";
            var options = Merge(requestOptions);

            var request = new BLOB_SaveProjectImageRequest { Description = description, Image = image };
            try
            {
                await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Returns the BlobEntity record parsed from JSON, not its bytes. The same pattern repeats
        /// for person, country, product and contact, and only the id field of the request changes.
        /// </summary>
        public async Task<BlobEntity> GetBlobEntityOnProjectAsync(int projectId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetBlobEntityOnProject";
            var options = Merge(requestOptions);

            var request = new BLOB_GetBlobEntityOnProjectRequest { ProjectId = projectId };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
                return await ParseResponse<BlobEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Person variant of the entity lookup, with PersonId in the body.
        /// </summary>
        public async Task<BlobEntity> GetBlobEntityOnPersonAsync(int personId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetBlobEntityOnPerson";
            var options = Merge(requestOptions);

            var request = new BLOB_GetBlobEntityOnPersonRequest { PersonId = personId };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
                return await ParseResponse<BlobEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Country variant. No byte-array reader for countries appears in this class, so this
        /// entity lookup is the only country call.
        /// </summary>
        public async Task<BlobEntity> GetBlobEntityOnCountryAsync(int countryId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetBlobEntityOnCountry";
            var options = Merge(requestOptions);

            var request = new BLOB_GetBlobEntityOnCountryRequest { CountryId = countryId };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
                return await ParseResponse<BlobEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Product variant. It pairs with GetProductImageAsync, which returns the bytes rather than
        /// the record.
        /// </summary>
        public async Task<BlobEntity> GetBlobEntityOnProductAsync(int productId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetBlobEntityOnProduct";
            var options = Merge(requestOptions);

            var request = new BLOB_GetBlobEntityOnProductRequest { ProductId = productId };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
                return await ParseResponse<BlobEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Sends personId and blobId with no image bytes. It mirrors ChangeProjectImageAsync for
        /// persons.
        /// </summary>
        public async Task ChangePersonImageAsync(int personId, int blobId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "ChangePersonImage";
            var options = Merge(requestOptions);

            var request = new BLOB_ChangePersonImageRequest { PersonId = personId, BlobId = blobId };
            try
            {
                await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// The only call whose reply is parsed as an int. Type is a BlobLinkType value sent
        /// alongside the bytes and description, so one endpoint serves whatever link kinds that
        /// enum defines.
        /// </summary>
        public async Task<int> SaveImageStreamAsync(BlobLinkType type, byte[] image, string description, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SaveImageStream";
            var options = Merge(requestOptions);

            var request = new BLOB_SaveImageStreamRequest { Type = type, Image = image, Description = description };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
                return await ParseResponse<int>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Product image read: ProductId goes in the JSON body, and the reply is handled with
        /// returnContentType or _binary.
        /// </summary>
        public async Task<byte[]> GetProductImageAsync(int productId, string returnContentType = "application/octet-stream", RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetProductImage";
            var options = Merge(requestOptions);

            var request = new BLOB_GetProductImageRequest { ProductId = productId };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, options, returnContentType ?? _binary).ConfigureAwait(false);
                return await ParseResponse<byte[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Product image upload: ProductId and the bytes are sent as JSON, and the reply is
        /// discarded.
        /// </summary>
        public async Task SetProductImageAsync(int productId, byte[] image, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SetProductImage";
            var options = Merge(requestOptions);

            var request = new BLOB_SetProductImageRequest { ProductId = productId, Image = image };
            try
            {
                await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Same request shape as GetProductImageAsync but a different endpoint name, so the two
        /// return whatever each endpoint stores separately.
        /// </summary>
        public async Task<byte[]> GetProductThumbnailAsync(int productId, string returnContentType = "application/octet-stream", RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetProductThumbnail";
            var options = Merge(requestOptions);

            var request = new BLOB_GetProductThumbnailRequest { ProductId = productId };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, options, returnContentType ?? _binary).ConfigureAwait(false);
                return await ParseResponse<byte[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Thumbnail upload, the counterpart of GetProductThumbnailAsync. Bytes sent here are not
        /// read back by GetProductImageAsync unless the endpoint links the two.
        /// </summary>
        public async Task SetProductThumbnailAsync(int productId, byte[] image, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SetProductThumbnail";
            var options = Merge(requestOptions);

            var request = new BLOB_SetProductThumbnailRequest { ProductId = productId, Image = image };
            try
            {
                await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Sends productId and blobId only, like the project, person and contact change calls.
        /// </summary>
        public async Task ChangeProductImageAsync(int productId, int blobId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "ChangeProductImage";
            var options = Merge(requestOptions);

            var request = new BLOB_ChangeProductImageRequest { ProductId = productId, BlobId = blobId };
            try
            {
                await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// A read-only byte call for quote lines. This class has no matching set or change method
        /// for quote lines.
        /// </summary>
        public async Task<byte[]> GetQuoteLineImageAsync(int quoteLineId, string returnContentType = "application/octet-stream", RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetQuoteLineImage";
            var options = Merge(requestOptions);

            var request = new BLOB_GetQuoteLineImageRequest { QuoteLineId = quoteLineId };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, options, returnContentType ?? _binary).ConfigureAwait(false);
                return await ParseResponse<byte[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Sends the key in a JSON body and parses the reply as a string through the JSON path. The
        /// result is deserialized content, not raw bytes.
        /// </summary>
        public async Task<string> GetAppDataAsync(string key, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetAppData";
            var options = Merge(requestOptions);

            var request = new BLOB_GetAppDataRequest { Key = key };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
                return await ParseResponse<string>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Sends the key and data together in one JSON body and returns nothing. GetAppDataAsync
        /// with the same key is the read side.
        /// </summary>
        public async Task SetAppDataAsync(string key, string data, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SetAppData";
            var options = Merge(requestOptions);

            var request = new BLOB_SetAppDataRequest { Key = key, Data = data };
            try
            {
                await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Width and height go into the body as given. No range check is done here, so zero or
        /// negative sizes reach the endpoint unchanged, and the endpoint's reply decides the
        /// result.
        /// </summary>
        public async Task<byte[]> GetPersonImageWithSizeAsync(int personId, int width, int height, string returnContentType = "application/octet-stream", RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetPersonImageWithSize";
            var options = Merge(requestOptions);

            var request = new BLOB_GetPersonImageWithSizeRequest { PersonId = personId, Width = width, Height = height };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, options, returnContentType ?? _binary).ConfigureAwait(false);
                return await ParseResponse<byte[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Project variant of the sized read: ProjectId, Width and Height are all sent in the JSON
        /// body.
        /// </summary>
        public async Task<byte[]> GetProjectImageWithSizeAsync(int projectId, int width, int height, string returnContentType = "application/octet-stream", RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetProjectImageWithSize";
            var options = Merge(requestOptions);

            var request = new BLOB_GetProjectImageWithSizeRequest { ProjectId = projectId, Width = width, Height = height };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, options, returnContentType ?? _binary).ConfigureAwait(false);
                return await ParseResponse<byte[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Keyed by a chat topic id rather than an entity id. Otherwise it matches the other sized
        /// reads, including the fallback to _binary.
        /// </summary>
        public async Task<byte[]> GetChatImageWithSizeAsync(int chatTopicId, int width, int height, string returnContentType = "application/octet-stream", RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetChatImageWithSize";
            var options = Merge(requestOptions);

            var request = new BLOB_GetChatImageWithSizeRequest { ChatTopicId = chatTopicId, Width = width, Height = height };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, options, returnContentType ?? _binary).ConfigureAwait(false);
                return await ParseResponse<byte[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Contact image read, built the same way as the project and person reads.
        /// </summary>
        public async Task<byte[]> GetContactImageAsync(int contactId, string returnContentType = "application/octet-stream", RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetContactImage";
            var options = Merge(requestOptions);

            var request = new BLOB_GetContactImageRequest { ContactId = contactId };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, options, returnContentType ?? _binary).ConfigureAwait(false);
                return await ParseResponse<byte[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Contact image upload: ContactId and the bytes are sent as JSON, and the reply is
        /// discarded.
        /// </summary>
        public async Task SetContactImageAsync(int contactId, byte[] image, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SetContactImage";
            var options = Merge(requestOptions);

            var request = new BLOB_SetContactImageRequest { ContactId = contactId, Image = image };
            try
            {
                await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Sends contactId and blobId without image bytes.
        /// </summary>
        public async Task ChangeContactImageAsync(int contactId, int blobId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "ChangeContactImage";
            var options = Merge(requestOptions);

            var request = new BLOB_ChangeContactImageRequest { ContactId = contactId, BlobId = blobId };
            try
            {
                await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Contact variant of the entity lookup: it returns the record, not the bytes.
        /// </summary>
        public async Task<BlobEntity> GetBlobEntityOnContactAsync(int contactId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetBlobEntityOnContact";
            var options = Merge(requestOptions);

            var request = new BLOB_GetBlobEntityOnContactRequest { ContactId = contactId };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
                return await ParseResponse<BlobEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Sized contact read: all three integers are sent unvalidated.
        /// </summary>
        public async Task<byte[]> GetContactImageWithSizeAsync(int contactId, int width, int height, string returnContentType = "application/octet-stream", RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetContactImageWithSize";
            var options = Merge(requestOptions);

            var request = new BLOB_GetContactImageWithSizeRequest { ContactId = contactId, Width = width, Height = height };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, options, returnContentType ?? _binary).ConfigureAwait(false);
                return await ParseResponse<byte[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Reads batch output as bytes using the caller's format value. Only batchTaskId goes in
        /// the body.
        /// </summary>
        public async Task<byte[]> GetOutputFromBatchAsync(int batchTaskId, string returnContentType = "application/octet-stream", RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetOutputFromBatch";
            var options = Merge(requestOptions);

            var request = new BLOB_GetOutputFromBatchRequest { BatchTaskId = batchTaskId };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, options, returnContentType ?? _binary).ConfigureAwait(false);
                return await ParseResponse<byte[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Posts only the batch task id and discards the reply. Nothing in this class orders it
        /// against GetOutputFromBatchAsync, so the two calls are independent posts.
        /// </summary>
        public async Task CleanupBatchTaskAsync(int batchTaskId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "CleanupBatchTask";
            var options = Merge(requestOptions);

            var request = new BLOB_CleanupBatchTaskRequest { BatchTaskId = batchTaskId };
            try
            {
                await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
            }
            finally
            {
                // As in every method, this runs after the post whether it succeeded or threw.
                Finally(requestOptions);
            }
        }
    }
}
