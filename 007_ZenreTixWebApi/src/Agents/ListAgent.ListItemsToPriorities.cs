/*
 * Wraps each list-service operation as an HTTP POST and, for most of them, deserializes the reply
 * into list items, headings, localized texts or lookup records such as MrMrs, payment terms,
 * payment types, positions and priorities. Every method follows the same path. It appends a fixed
 * action name to _config.BaseUrl and _basePath, gets WebApiOptions from Merge(requestOptions),
 * builds a body, and sends it through SendRequestObject with the shared _json field. Where a
 * result is expected, it hands the HttpResponseMessage to ParseResponse, and
 * Finally(requestOptions) runs in a finally block once the try has been entered. Getters keyed by
 * a single id put that id in the query string and send a null body. The id-list getters send the
 * bare int array, and every other method sends a dedicated request object.
 */
using System.Net.Http;
using System.Threading.Tasks;
using ZenreTix.WebApi.Data;

namespace ZenreTix.WebApi.Agents
{
    public partial class ListAgent : AgentBase, IListAgent, System.IDisposable
    {
        /// <summary>
        /// Fetches the items of the list named udListDefinitionName. includeDeleted is only
        /// forwarded in the body; no filtering happens in this method, so what comes back is
        /// exactly the array ParseResponse builds from the reply.
        /// </summary>
        public async Task<ListItemEntity[]> GetAllFromListNameAsync(string udListDefinitionName, bool includeDeleted, RequestOptions requestOptions = null)
        {
            // The action name is concatenated with no separator, so any slash between the base
            // path and the action has to come from _basePath itself. The same holds for every
            // endpoint built in this file.
            string endpoint = _config.BaseUrl + _basePath + "GetAllFromListName";
            // Merge is called before the try, so an exception thrown here skips
            // Finally(requestOptions). Only failures raised by the send or by the parse reach the
            // finally block.
            WebApiOptions options = Merge(requestOptions);
            // Both values travel as fields of one request object in the body, not as query
            // parameters.
            List_GetAllFromListNameRequest rq = new List_GetAllFromListNameRequest()
            {
                UdListDefinitionName = udListDefinitionName,
                IncludeDeleted = includeDeleted
            };

            // The finally attached to this try passes the caller's original requestOptions to
            // Finally, not the merged options. That argument may be null, since it defaults to
            // null.
            try
            {
                // ConfigureAwait(false) lets the continuation resume without the captured
                // synchronization context, so ParseResponse and Finally may run on a thread-pool
                // thread. Callers must not rely on thread affinity for anything those two touch.
                HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, endpoint, rq, options, _json)
                                                  .ConfigureAwait(false);
                // Parsing is awaited inside the try, so Finally runs only after the parse has
                // completed or thrown, never between the send and the parse.
                return await ParseResponse<ListItemEntity[]>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }

        /// <summary>
        /// Sends the whole items array and the numeric list definition id in one request. It
        /// returns the array parsed from the reply, which is a separate result from the items
        /// argument.
        /// </summary>
        public async Task<ListItemEntity[]> SaveAllFromListDefinitionAsync(int udListDefinitionId, ListItemEntity[] items, RequestOptions requestOptions = null)
        {
            string endpoint = _config.BaseUrl + _basePath + "SaveAllFromListDefinition";
            WebApiOptions options = Merge(requestOptions);
            List_SaveAllFromListDefinitionRequest rq = new List_SaveAllFromListDefinitionRequest()
            {
                UdListDefinitionId = udListDefinitionId,
                Items = items
            };

            try
            {
                // Same send-then-parse order as the other result-returning methods; a reply that
                // ParseResponse cannot turn into a ListItemEntity array surfaces as whatever
                // ParseResponse throws.
                HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, endpoint, rq, options, _json)
                                                  .ConfigureAwait(false);
                return await ParseResponse<ListItemEntity[]>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }

        /// <summary>
        /// Name-keyed twin of SaveAllFromListDefinitionAsync. It has the same items payload and the
        /// same ListItemEntity[] result, but the list is identified by udListDefinitionName instead
        /// of by its id.
        /// </summary>
        public async Task<ListItemEntity[]> SaveAllFromListNameAsync(string udListDefinitionName, ListItemEntity[] items, RequestOptions requestOptions = null)
        {
            string endpoint = _config.BaseUrl + _basePath + "SaveAllFromListName";
            WebApiOptions options = Merge(requestOptions);
            List_SaveAllFromListNameRequest rq = new List_SaveAllFromListNameRequest()
            {
                UdListDefinitionName = udListDefinitionName,
                Items = items
            };

            try
            {
                HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, endpoint, rq, options, _json)
                                                  .ConfigureAwait(false);
                return await ParseResponse<ListItemEntity[]>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }

        /// <summary>
        /// Adds one item to the list whose definition id is udListDefinitionId. It returns the
        /// single ListItemEntity parsed from the reply, so callers should take the returned value
        /// rather than keep using the argument.
        /// </summary>
        public async Task<ListItemEntity> AddFromListDefinitionAsync(int udListDefinitionId, ListItemEntity item, RequestOptions requestOptions = null)
        {
            string endpoint = _config.BaseUrl + _basePath + "AddFromListDefinition";
            WebApiOptions options = Merge(requestOptions);
            List_AddFromListDefinitionRequest rq = new List_AddFromListDefinitionRequest()
            {
                UdListDefinitionId = udListDefinitionId,
                Item = item
            };

            try
            {
                HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, endpoint, rq, options, _json)
                                                  .ConfigureAwait(false);
                return await ParseResponse<ListItemEntity>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }

        /// <summary>
        /// Same as AddFromListDefinitionAsync except that the target list is addressed by name,
        /// sent in UdListDefinitionName.
        /// </summary>
        public async Task<ListItemEntity> AddFromListNameAsync(string udListDefinitionName, ListItemEntity item, RequestOptions requestOptions = null)
        {
            string endpoint = _config.BaseUrl + _basePath + "AddFromListName";
            WebApiOptions options = Merge(requestOptions);
            List_AddFromListNameRequest rq = new List_AddFromListNameRequest()
            {
                UdListDefinitionName = udListDefinitionName,
                Item = item
            };

            try
            {
                HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, endpoint, rq, options, _json)
                                                  .ConfigureAwait(false);
                return await ParseResponse<ListItemEntity>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }

        /// <summary>
        /// Returns a plain Task. The reply from SendRequestObject is neither parsed nor kept, so
        /// completion only means the send returned without throwing.
        /// </summary>
        public async Task DeleteAllFromListDefinitionAsync(int udListDefinitionId, RequestOptions requestOptions = null)
        {
            string endpoint = _config.BaseUrl + _basePath + "DeleteAllFromListDefinition";
            WebApiOptions options = Merge(requestOptions);
            List_DeleteAllFromListDefinitionRequest rq = new List_DeleteAllFromListDefinitionRequest()
            {
                UdListDefinitionId = udListDefinitionId
            };

            try
            {
                // The awaited result is not assigned, and no status code or body is read in this
                // method.
                await SendRequestObject(HttpMethod.Post, endpoint, rq, options, _json)
                    .ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }

        /// <summary>
        /// Name-keyed bulk delete, with the same discard-the-reply pattern as
        /// DeleteAllFromListDefinitionAsync.
        /// </summary>
        public async Task DeleteAllFromListNameAsync(string udListDefinitionName, RequestOptions requestOptions = null)
        {
            string endpoint = _config.BaseUrl + _basePath + "DeleteAllFromListName";
            WebApiOptions options = Merge(requestOptions);
            List_DeleteAllFromListNameRequest rq = new List_DeleteAllFromListNameRequest()
            {
                UdListDefinitionName = udListDefinitionName
            };

            try
            {
                await SendRequestObject(HttpMethod.Post, endpoint, rq, options, _json)
                    .ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }

        /// <summary>
        /// Reads one item identified by id inside the list with definition id udListDefinitionId.
        /// Both ids are sent in the request body, unlike the single-id getters further down, which
        /// use the query string.
        /// </summary>
        public async Task<ListItemEntity> GetFromListDefinitionAsync(int id, int udListDefinitionId, RequestOptions requestOptions = null)
        {
            string endpoint = _config.BaseUrl + _basePath + "GetFromListDefinition";
            WebApiOptions options = Merge(requestOptions);
            List_GetFromListDefinitionRequest rq = new List_GetFromListDefinitionRequest()
            {
                Id = id,
                UdListDefinitionId = udListDefinitionId
            };

            try
            {
                HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, endpoint, rq, options, _json)
                                                  .ConfigureAwait(false);
                return await ParseResponse<ListItemEntity>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }

        /// <summary>
        /// Reads one item by id inside the list named udListDefinitionName. The result is parsed as
        /// a single ListItemEntity, not an array.
        /// </summary>
        public async Task<ListItemEntity> GetFromListNameAsync(int id, string udListDefinitionName, RequestOptions requestOptions = null)
        {
            string endpoint = _config.BaseUrl + _basePath + "GetFromListName";
            WebApiOptions options = Merge(requestOptions);
            List_GetFromListNameRequest rq = new List_GetFromListNameRequest()
            {
                Id = id,
                UdListDefinitionName = udListDefinitionName
            };

            try
            {
                HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, endpoint, rq, options, _json)
                                                  .ConfigureAwait(false);
                return await ParseResponse<ListItemEntity>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }

        /// <summary>
        /// Writes one item: id selects the item, udListDefinitionId selects the list, and item
        /// carries the content. All three fields go into one body, and the parsed reply is
        /// returned.
        /// </summary>
        public async Task<ListItemEntity> SaveFromListDefinitionAsync(int id, int udListDefinitionId, ListItemEntity item, RequestOptions requestOptions = null)
        {
            string endpoint = _config.BaseUrl + _basePath + "SaveFromListDefinition";
            WebApiOptions options = Merge(requestOptions);
            List_SaveFromListDefinitionRequest rq = new List_SaveFromListDefinitionRequest()
            {
                Id = id,
                UdListDefinitionId = udListDefinitionId,
                Item = item
            };

            try
            {
                HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, endpoint, rq, options, _json)
                                                  .ConfigureAwait(false);
                return await ParseResponse<ListItemEntity>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }

        /// <summary>
        /// Name-keyed counterpart of SaveFromListDefinitionAsync. It takes the same id and item but
        /// names the list through udListDefinitionName.
        /// </summary>
        public async Task<ListItemEntity> SaveFromListNameAsync(int id, string udListDefinitionName, ListItemEntity item, RequestOptions requestOptions = null)
        {
            string endpoint = _config.BaseUrl + _basePath + "SaveFromListName";
            WebApiOptions options = Merge(requestOptions);
            List_SaveFromListNameRequest rq = new List_SaveFromListNameRequest()
            {
                Id = id,
                UdListDefinitionName = udListDefinitionName,
                Item = item
            };

            try
            {
                HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, endpoint, rq, options, _json)
                                                  .ConfigureAwait(false);
                return await ParseResponse<ListItemEntity>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }

        /// <summary>
        /// Deletes a single item by id in the list with the given definition id. Like the bulk
        /// deletes, it discards the reply.
        /// </summary>
        public async Task DeleteFromListDefinitionAsync(int id, int udListDefinitionId, RequestOptions requestOptions = null)
        {
            string endpoint = _config.BaseUrl + _basePath + "DeleteFromListDefinition";
            WebApiOptions options = Merge(requestOptions);
            List_DeleteFromListDefinitionRequest rq = new List_DeleteFromListDefinitionRequest()
            {
                Id = id,
                UdListDefinitionId = udListDefinitionId
            };

            try
            {
                await SendRequestObject(HttpMethod.Post, endpoint, rq, options, _json)
                    .ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }

        /// <summary>
        /// Single-item delete where the list is given by name. The id goes in Id and the name in
        /// UdListDefinitionName.
        /// </summary>
        public async Task DeleteFromListNameAsync(int id, string udListDefinitionName, RequestOptions requestOptions = null)
        {
            string endpoint = _config.BaseUrl + _basePath + "DeleteFromListName";
            WebApiOptions options = Merge(requestOptions);
            List_DeleteFromListNameRequest rq = new List_DeleteFromListNameRequest()
            {
                Id = id,
                UdListDefinitionName = udListDefinitionName
            };

            try
            {
                await SendRequestObject(HttpMethod.Post, endpoint, rq, options, _json)
                    .ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }

        /// <summary>
        /// Heading methods carry the list key in fields called Name or Id rather than the
        /// UdListDefinition fields the item methods use. This one returns the HeadingEntity array
        /// for the given name.
        /// </summary>
        public async Task<HeadingEntity[]> GetHeadingsFromNameAsync(string name, RequestOptions requestOptions = null)
        {
            string endpoint = _config.BaseUrl + _basePath + "GetHeadingsFromName";
            WebApiOptions options = Merge(requestOptions);
            List_GetHeadingsFromNameRequest rq = new List_GetHeadingsFromNameRequest()
            {
                Name = name
            };

            try
            {
                HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, endpoint, rq, options, _json)
                                                  .ConfigureAwait(false);
                return await ParseResponse<HeadingEntity[]>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }

        /// <summary>
        /// Id-keyed heading read; the only value sent is the id, placed in the request object's Id
        /// field.
        /// </summary>
        public async Task<HeadingEntity[]> GetHeadingsFromListDefinitionAsync(int id, RequestOptions requestOptions = null)
        {
            string endpoint = _config.BaseUrl + _basePath + "GetHeadingsFromListDefinition";
            WebApiOptions options = Merge(requestOptions);
            List_GetHeadingsFromListDefinitionRequest rq = new List_GetHeadingsFromListDefinitionRequest()
            {
                Id = id
            };

            try
            {
                HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, endpoint, rq, options, _json)
                                                  .ConfigureAwait(false);
                return await ParseResponse<HeadingEntity[]>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }

        /// <summary>
        /// Sends the entities array together with the name and returns the heading array parsed
        /// from the reply.
        /// </summary>
        public async Task<HeadingEntity[]> SaveHeadingsFromNameAsync(string name, HeadingEntity[] entities, RequestOptions requestOptions = null)
        {
            string endpoint = _config.BaseUrl + _basePath + "SaveHeadingsFromName";
            WebApiOptions options = Merge(requestOptions);
            List_SaveHeadingsFromNameRequest rq = new List_SaveHeadingsFromNameRequest()
            {
                Name = name,
                Entities = entities
            };

            try
            {
                HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, endpoint, rq, options, _json)
                                                  .ConfigureAwait(false);
                return await ParseResponse<HeadingEntity[]>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }

        /// <summary>
        /// Id-keyed bulk heading save, sending Id and Entities in one body and parsing a
        /// HeadingEntity array back.
        /// </summary>
        public async Task<HeadingEntity[]> SaveHeadingsFromListDefinitionAsync(int id, HeadingEntity[] entities, RequestOptions requestOptions = null)
        {
            string endpoint = _config.BaseUrl + _basePath + "SaveHeadingsFromListDefinition";
            WebApiOptions options = Merge(requestOptions);
            List_SaveHeadingsFromListDefinitionRequest rq = new List_SaveHeadingsFromListDefinitionRequest()
            {
                Id = id,
                Entities = entities
            };

            try
            {
                HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, endpoint, rq, options, _json)
                                                  .ConfigureAwait(false);
                return await ParseResponse<HeadingEntity[]>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }

        /// <summary>
        /// Saves a single heading under the given name and returns the one HeadingEntity parsed
        /// from the reply.
        /// </summary>
        public async Task<HeadingEntity> SaveHeadingFromNameAsync(string name, HeadingEntity entity, RequestOptions requestOptions = null)
        {
            string endpoint = _config.BaseUrl + _basePath + "SaveHeadingFromName";
            WebApiOptions options = Merge(requestOptions);
            List_SaveHeadingFromNameRequest rq = new List_SaveHeadingFromNameRequest()
            {
                Name = name,
                Entity = entity
            };

            try
            {
                HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, endpoint, rq, options, _json)
                                                  .ConfigureAwait(false);
                return await ParseResponse<HeadingEntity>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }

        /// <summary>
        /// Id-keyed single heading save; the same shape as SaveHeadingFromNameAsync, with Id in
        /// place of Name.
        /// </summary>
        public async Task<HeadingEntity> SaveHeadingFromListDefinitionAsync(int id, HeadingEntity entity, RequestOptions requestOptions = null)
        {
            string endpoint = _config.BaseUrl + _basePath + "SaveHeadingFromListDefinition";
            WebApiOptions options = Merge(requestOptions);
            List_SaveHeadingFromListDefinitionRequest rq = new List_SaveHeadingFromListDefinitionRequest()
            {
                Id = id,
                Entity = entity
            };

            try
            {
                HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, endpoint, rq, options, _json)
                                                  .ConfigureAwait(false);
                return await ParseResponse<HeadingEntity>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }

        /// <summary>
        /// Deletes all headings for a name. Nothing is parsed, so the task finishes as soon as the
        /// send does.
        /// </summary>
        public async Task DeleteAllHeadingsFromNameAsync(string name, RequestOptions requestOptions = null)
        {
            string endpoint = _config.BaseUrl + _basePath + "DeleteAllHeadingsFromName";
            WebApiOptions options = Merge(requestOptions);
            List_DeleteAllHeadingsFromNameRequest rq = new List_DeleteAllHeadingsFromNameRequest()
            {
                Name = name
            };

            try
            {
                await SendRequestObject(HttpMethod.Post, endpoint, rq, options, _json)
                    .ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }

        /// <summary>
        /// Id-keyed variant of DeleteAllHeadingsFromNameAsync, with the same unparsed-reply
        /// behaviour.
        /// </summary>
        public async Task DeleteAllHeadingsFromListDefinitionAsync(int id, RequestOptions requestOptions = null)
        {
            string endpoint = _config.BaseUrl + _basePath + "DeleteAllHeadingsFromListDefinition";
            WebApiOptions options = Merge(requestOptions);
            List_DeleteAllHeadingsFromListDefinitionRequest rq = new List_DeleteAllHeadingsFromListDefinitionRequest()
            {
                Id = id
            };

            try
            {
                await SendRequestObject(HttpMethod.Post, endpoint, rq, options, _json)
                    .ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }

        /// <summary>
        /// Looks up one localized text by id. Unlike the request-object methods, the id is appended
        /// to the URL as a query string and the body is null.
        /// </summary>
        public async Task<LocalizedText> GetLocalizedTextAsync(int localizedTextId, RequestOptions requestOptions = null)
        {
            // For localizedTextId 42 the action part becomes GetLocalizedText?localizedTextId=42.
            // The int's ToString output is appended as is, with no further encoding.
            string endpoint = _config.BaseUrl + _basePath + "GetLocalizedText?localizedTextId=" + localizedTextId.ToString();
            WebApiOptions options = Merge(requestOptions);
            // The null body is passed explicitly; how a null body is sent is decided inside
            // SendRequestObject.
            object rq = null;

            try
            {
                HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, endpoint, rq, options, _json)
                                                  .ConfigureAwait(false);
                return await ParseResponse<LocalizedText>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }

        /// <summary>
        /// Looks up one text by type, resource id and language id, with all three fields carried in
        /// the body rather than the URL.
        /// </summary>
        public async Task<LocalizedText> GetLocalizedTextByTypeAsync(LocalizedTextType textType, int resourceId, int languageId, RequestOptions requestOptions = null)
        {
            string endpoint = _config.BaseUrl + _basePath + "GetLocalizedTextByType";
            WebApiOptions options = Merge(requestOptions);
            List_GetLocalizedTextByTypeRequest rq = new List_GetLocalizedTextByTypeRequest()
            {
                TextType = textType,
                ResourceId = resourceId,
                LanguageId = languageId
            };

            try
            {
                HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, endpoint, rq, options, _json)
                                                  .ConfigureAwait(false);
                return await ParseResponse<LocalizedText>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }

        /// <summary>
        /// Batch lookup. The id array itself is the request body, with no wrapper object, so the
        /// payload is whatever _json produces for a bare array.
        /// </summary>
        public async Task<LocalizedText[]> GetLocalizedTextListAsync(int[] localizedTextIds, RequestOptions requestOptions = null)
        {
            string endpoint = _config.BaseUrl + _basePath + "GetLocalizedTextList";
            WebApiOptions options = Merge(requestOptions);
            // This names the caller's own array instance, not a copy, so a null or empty argument
            // reaches SendRequestObject exactly as given.
            int[] rq = localizedTextIds;

            try
            {
                HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, endpoint, rq, options, _json)
                                                  .ConfigureAwait(false);
                // The result comes straight from ParseResponse; nothing here reorders it or
                // matches it to localizedTextIds by index.
                return await ParseResponse<LocalizedText[]>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }

        /// <summary>
        /// Fetches localized texts with a request object that has no members set, in contrast to
        /// the query-string getters, which send null.
        /// </summary>
        public async Task<LocalizedText[]> GetLocalizedTextsAsync(RequestOptions requestOptions = null)
        {
            string endpoint = _config.BaseUrl + _basePath + "GetLocalizedTexts";
            WebApiOptions options = Merge(requestOptions);
            List_GetLocalizedTextsRequest rq = new List_GetLocalizedTextsRequest();

            try
            {
                HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, endpoint, rq, options, _json)
                                                  .ConfigureAwait(false);
                return await ParseResponse<LocalizedText[]>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }

        /// <summary>
        /// LanguageId is only forwarded in the body; no filtering of the returned array happens
        /// here.
        /// </summary>
        public async Task<LocalizedText[]> GetLocalizedTextsByLanguageIdAsync(int languageId, RequestOptions requestOptions = null)
        {
            string endpoint = _config.BaseUrl + _basePath + "GetLocalizedTextsByLanguageId";
            WebApiOptions options = Merge(requestOptions);
            List_GetLocalizedTextsByLanguageIdRequest rq = new List_GetLocalizedTextsByLanguageIdRequest()
            {
                LanguageId = languageId
            };

            try
            {
                HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, endpoint, rq, options, _json)
                                                  .ConfigureAwait(false);
                return await ParseResponse<LocalizedText[]>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }

        /// <summary>
        /// Forwards an array of LocalizedTextType values as TextTypes and parses the reply as one
        /// flat LocalizedText array.
        /// </summary>
        public async Task<LocalizedText[]> GetLocalizedTextsByTypeAsync(LocalizedTextType[] textTypes, RequestOptions requestOptions = null)
        {
            string endpoint = _config.BaseUrl + _basePath + "GetLocalizedTextsByType";
            WebApiOptions options = Merge(requestOptions);
            List_GetLocalizedTextsByTypeRequest rq = new List_GetLocalizedTextsByTypeRequest()
            {
                TextTypes = textTypes
            };

            try
            {
                HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, endpoint, rq, options, _json)
                                                  .ConfigureAwait(false);
                return await ParseResponse<LocalizedText[]>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }

        /// <summary>
        /// Fetches one MrMrs record by id, using the same query-string, null-body pattern as
        /// GetLocalizedTextAsync.
        /// </summary>
        public async Task<MrMrs> GetMrMrsAsync(int mrMrsId, RequestOptions requestOptions = null)
        {
            // For mrMrsId 7 the action part becomes GetMrMrs?mrMrsId=7.
            string endpoint = _config.BaseUrl + _basePath + "GetMrMrs?mrMrsId=" + mrMrsId.ToString();
            WebApiOptions options = Merge(requestOptions);
            object rq = null;

            try
            {
                HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, endpoint, rq, options, _json)
                                                  .ConfigureAwait(false);
                return await ParseResponse<MrMrs>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }

        /// <summary>
        /// Batch MrMrs lookup that sends the mrMrsIds array itself as the body.
        /// </summary>
        public async Task<MrMrs[]> GetMrMrsListAsync(int[] mrMrsIds, RequestOptions requestOptions = null)
        {
            string endpoint = _config.BaseUrl + _basePath + "GetMrMrsList";
            WebApiOptions options = Merge(requestOptions);
            int[] rq = mrMrsIds;

            try
            {
                HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, endpoint, rq, options, _json)
                                                  .ConfigureAwait(false);
                return await ParseResponse<MrMrs[]>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }

        /// <summary>
        /// Fetches MrMrs records with an empty List_GetMrMrsesRequest as the body.
        /// </summary>
        public async Task<MrMrs[]> GetMrMrsesAsync(RequestOptions requestOptions = null)
        {
            string endpoint = _config.BaseUrl + _basePath + "GetMrMrses";
            WebApiOptions options = Merge(requestOptions);
            List_GetMrMrsesRequest rq = new List_GetMrMrsesRequest();

            try
            {
                HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, endpoint, rq, options, _json)
                                                  .ConfigureAwait(false);
                return await ParseResponse<MrMrs[]>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }

        /// <summary>
        /// Fetches one payment term by id, with the id passed as the paymentTermId query parameter
        /// and a null body.
        /// </summary>
        public async Task<PaymentTerm> GetPaymentTermAsync(int paymentTermId, RequestOptions requestOptions = null)
        {
            string endpoint = _config.BaseUrl + _basePath + "GetPaymentTerm?paymentTermId=" + paymentTermId.ToString();
            WebApiOptions options = Merge(requestOptions);
            object rq = null;

            try
            {
                HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, endpoint, rq, options, _json)
                                                  .ConfigureAwait(false);
                return await ParseResponse<PaymentTerm>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }

        /// <summary>
        /// Fetches payment terms using an empty request object; the reply is parsed as a
        /// PaymentTerm array.
        /// </summary>
        public async Task<PaymentTerm[]> GetPaymentTermsAsync(RequestOptions requestOptions = null)
        {
            string endpoint = _config.BaseUrl + _basePath + "GetPaymentTerms";
            WebApiOptions options = Merge(requestOptions);
            List_GetPaymentTermsRequest rq = new List_GetPaymentTermsRequest();

            try
            {
                HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, endpoint, rq, options, _json)
                                                  .ConfigureAwait(false);
                return await ParseResponse<PaymentTerm[]>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }

        /// <summary>
        /// Fetches one payment type by id. As with the other query-string getters, Merge still runs
        /// first and Finally still runs after the parse.
        /// </summary>
        public async Task<PaymentType> GetPaymentTypeAsync(int paymentTypeId, RequestOptions requestOptions = null)
        {
            string endpoint = _config.BaseUrl + _basePath + "GetPaymentType?paymentTypeId=" + paymentTypeId.ToString();
            WebApiOptions options = Merge(requestOptions);
            object rq = null;

            try
            {
                HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, endpoint, rq, options, _json)
                                                  .ConfigureAwait(false);
                return await ParseResponse<PaymentType>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }

        /// <summary>
        /// Fetches payment types with an empty List_GetPaymentTypesRequest body.
        /// </summary>
        public async Task<PaymentType[]> GetPaymentTypesAsync(RequestOptions requestOptions = null)
        {
            string endpoint = _config.BaseUrl + _basePath + "GetPaymentTypes";
            WebApiOptions options = Merge(requestOptions);
            List_GetPaymentTypesRequest rq = new List_GetPaymentTypesRequest();

            try
            {
                HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, endpoint, rq, options, _json)
                                                  .ConfigureAwait(false);
                return await ParseResponse<PaymentType[]>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }

        /// <summary>
        /// Fetches one position by id; for positionId 3 the action part becomes
        /// GetPosition?positionId=3.
        /// </summary>
        public async Task<Position> GetPositionAsync(int positionId, RequestOptions requestOptions = null)
        {
            string endpoint = _config.BaseUrl + _basePath + "GetPosition?positionId=" + positionId.ToString();
            WebApiOptions options = Merge(requestOptions);
            object rq = null;

            try
            {
                HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, endpoint, rq, options, _json)
                                                  .ConfigureAwait(false);
                return await ParseResponse<Position>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }

        /// <summary>
        /// Batch position lookup that sends positionIds as the raw body and parses a Position
        /// array.
        /// </summary>
        public async Task<Position[]> GetPositionListAsync(int[] positionIds, RequestOptions requestOptions = null)
        {
            string endpoint = _config.BaseUrl + _basePath + "GetPositionList";
            WebApiOptions options = Merge(requestOptions);
            int[] rq = positionIds;

            try
            {
                HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, endpoint, rq, options, _json)
                                                  .ConfigureAwait(false);
                return await ParseResponse<Position[]>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }

        /// <summary>
        /// Fetches positions using an empty request object.
        /// </summary>
        public async Task<Position[]> GetPositionsAsync(RequestOptions requestOptions = null)
        {
            string endpoint = _config.BaseUrl + _basePath + "GetPositions";
            WebApiOptions options = Merge(requestOptions);
            List_GetPositionsRequest rq = new List_GetPositionsRequest();

            try
            {
                HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, endpoint, rq, options, _json)
                                                  .ConfigureAwait(false);
                return await ParseResponse<Position[]>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }

        /// <summary>
        /// Fetches one priority by id through the priorityId query parameter, with a null body.
        /// </summary>
        public async Task<Priority> GetPriorityAsync(int priorityId, RequestOptions requestOptions = null)
        {
            string endpoint = _config.BaseUrl + _basePath + "GetPriority?priorityId=" + priorityId.ToString();
            WebApiOptions options = Merge(requestOptions);
            object rq = null;

            try
            {
                HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, endpoint, rq, options, _json)
                                                  .ConfigureAwait(false);
                return await ParseResponse<Priority>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }

        /// <summary>
        /// Batch priority lookup. The returned array is whatever ParseResponse yields, and nothing
        /// here matches it to priorityIds by index or count.
        /// </summary>
        public async Task<Priority[]> GetPriorityListAsync(int[] priorityIds, RequestOptions requestOptions = null)
        {
            string endpoint = _config.BaseUrl + _basePath + "GetPriorityList";
            WebApiOptions options = Merge(requestOptions);
            int[] rq = priorityIds;

            try
            {
                HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, endpoint, rq, options, _json)
                                                  .ConfigureAwait(false);
                return await ParseResponse<Priority[]>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
    }
}
