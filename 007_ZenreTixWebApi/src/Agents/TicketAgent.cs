/*
 * Client-side proxy for a ticket service: each public method turns its arguments into one HTTP
 * POST to an endpoint under v1/Agents/Ticket/ and, when it has a result type, decodes the response
 * into that type. Every call runs the same steps in order: build the URL from the configured base
 * URL, the fixed path and the endpoint name, get effective options from Merge, send through the
 * inherited SendRequestObject, parse with ParseResponse, then run Finally in a finally block.
 * Arguments travel either as a single id in the query string with a null request object, or
 * wrapped in a per-endpoint request type. Apart from the inherited configuration and HTTP client,
 * the only state is the path prefix.
 */
using Microsoft.IdentityModel.JsonWebTokens;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using ZenreTix.WebApi.Data;

namespace ZenreTix.WebApi.Agents
{
    /// <summary>
    /// Implements ITicketAgent on top of AgentBase. No method here writes to any field, so calls
    /// share only the inherited configuration and client.
    /// </summary>
    public class TicketAgent : AgentBase, ITicketAgent
    {
        /// <summary>
        /// Joined straight after _config.BaseUrl with no separator, so the base URL has to end in a
        /// slash and this prefix has to keep its own trailing slash. For example, a base of
        /// "host/api/" and the endpoint "GetTickets" give "host/api/v1/Agents/Ticket/GetTickets".
        /// </summary>
        private string _basePath = "v1/Agents/Ticket/";

        /// <summary>
        /// Initializes a new instance of the <see cref="TicketAgent"/> class.
        /// </summary>
        public TicketAgent(HttpClient httpClient)
            : base("", httpClient: httpClient)
        {
        }

        /// <summary>
        /// Initialize a new instance of the TicketAgent class based on settings in the WebApiOptions class.
        /// </summary>
        /// <param name="options">Configuration options for this call</param>
        public TicketAgent(WebApiOptions options, HttpClient httpClient = null)
            : base(options, httpClient)
        {
        }

        /// <summary>
        /// Asks the server for a new attachment entity filled with its defaults. The request object
        /// is null, and the decoded AttachmentEntity is returned to the caller without being stored
        /// here.
        /// </summary>
        public async Task<AttachmentEntity> CreateDefaultAttachmentEntityAsync(RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "CreateDefaultAttachmentEntity";

            // Merge gets the caller's options, which may be null. Its result is what goes out with
            // the request, while the untouched original is what Finally receives later.
            var options = Merge(requestOptions);

            try
            {
                // ConfigureAwait(false) lets the continuation run without the caller's
                // synchronization context, which avoids deadlocks when a caller blocks
                // synchronously on the returned task.
                var httpResponse = await SendRequestObject(HttpMethod.Post, url, null, options, _json).ConfigureAwait(false);
                return await ParseResponse<AttachmentEntity>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                // Runs whether the send or the parse completes or throws. There is no catch, so an
                // exception still reaches the caller after this step. It is handed the caller's
                // requestOptions, not the merged options.
                Finally(requestOptions);
            }

        }
        /// <summary>
        /// Sends the whole attachment entity as the request object and returns the entity decoded
        /// from the response. Any values the server fills in are found on that returned instance.
        /// </summary>
        public async Task<AttachmentEntity> SaveAttachmentEntityAsync(AttachmentEntity attachmentEntity, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SaveAttachmentEntity";

            var options = Merge(requestOptions);

            try
            {
                var httpResponse = await SendRequestObject(HttpMethod.Post, url, attachmentEntity, options, _json).ConfigureAwait(false);
                return await ParseResponse<AttachmentEntity>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }

        }
        /// <summary>
        /// Same pattern as the default attachment call, but for a ticket entity. No body is sent,
        /// and a TicketEntity is decoded from the reply.
        /// </summary>
        public async Task<TicketEntity> CreateDefaultTicketEntityAsync(RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "CreateDefaultTicketEntity";

            var options = Merge(requestOptions);

            try
            {
                var httpResponse = await SendRequestObject(HttpMethod.Post, url, null, options, _json).ConfigureAwait(false);
                return await ParseResponse<TicketEntity>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }

        }
        /// <summary>
        /// Posts the full ticket entity and returns what the response decodes to. This call takes
        /// no notify flag; SaveTicketEntityWithNotifyAsync is the variant that carries one.
        /// </summary>
        public async Task<TicketEntity> SaveTicketEntityAsync(TicketEntity ticketEntity, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SaveTicketEntity";

            var options = Merge(requestOptions);

            try
            {
                var httpResponse = await SendRequestObject(HttpMethod.Post, url, ticketEntity, options, _json).ConfigureAwait(false);
                return await ParseResponse<TicketEntity>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }

        }
        /// <summary>
        /// Gets a ticket message entity with server-side defaults. The request object is null, like
        /// the other CreateDefault calls.
        /// </summary>
        public async Task<TicketMessageEntity> CreateDefaultTicketMessageEntityAsync(RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "CreateDefaultTicketMessageEntity";

            var options = Merge(requestOptions);

            try
            {
                var httpResponse = await SendRequestObject(HttpMethod.Post, url, null, options, _json).ConfigureAwait(false);
                return await ParseResponse<TicketMessageEntity>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }

        }
        /// <summary>
        /// Posts a ticket message entity as the body and returns the decoded entity. Use
        /// SaveTicketMessageEntityWithNotifyAsync when a notify flag is needed.
        /// </summary>
        public async Task<TicketMessageEntity> SaveTicketMessageEntityAsync(TicketMessageEntity ticketMessageEntity, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SaveTicketMessageEntity";

            var options = Merge(requestOptions);

            try
            {
                var httpResponse = await SendRequestObject(HttpMethod.Post, url, ticketMessageEntity, options, _json).ConfigureAwait(false);
                return await ParseResponse<TicketMessageEntity>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }

        }
        /// <summary>
        /// The id goes in the query string instead of a body. For 42 the URL ends in
        /// "GetAttachmentEntity?attachmentEntityId=42". The call is still a POST, sent with a null
        /// request object.
        /// </summary>
        public async Task<AttachmentEntity> GetAttachmentEntityAsync(int attachmentEntityId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetAttachmentEntity?attachmentEntityId=" + attachmentEntityId;

            var options = Merge(requestOptions);


            object dtoRequest = null;

            try
            {
                var httpResponse = await SendRequestObject(HttpMethod.Post, url, dtoRequest, options, _json).ConfigureAwait(false);
                return await ParseResponse<AttachmentEntity>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }

        }
        /// <summary>
        /// Uploads raw bytes for an attachment id, packing the id and content into one request
        /// object sent with the _json content type. The response is not parsed or returned.
        /// </summary>
        public async Task UploadAttachmentAsync(int attachmentId, byte[] content, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "UploadAttachment";

            var options = Merge(requestOptions);


            var dtoRequest = new Ticket_UploadAttachmentRequest()
            {
                AttachmentId = attachmentId,
                Content = content
            };

            try
            {
                await SendRequestObject(HttpMethod.Post, url, dtoRequest, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }

        }
        /// <summary>
        /// Downloads attachment content as bytes. The returnContentType argument takes the place of
        /// _json in the send call, and the response is parsed as byte[] rather than as an entity.
        /// </summary>
        public async Task<byte[]> GetAttachmentStreamAsync(int attachmentId, string returnContentType = "application/octet-stream", RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetAttachmentStream";

            var options = Merge(requestOptions);

            var dtoRequest = new Ticket_GetAttachmentStreamRequest()
            {
                AttachmentId = attachmentId
            };

            try
            {
                // The fallback applies only to null. With no argument the type is
                // "application/octet-stream". An explicit null switches to _binary. An empty
                // string is not null, so it is passed on unchanged.
                var httpResponse = await SendRequestObject(HttpMethod.Post, url, dtoRequest, options, returnContentType ?? _binary).ConfigureAwait(false);
                return await ParseResponse<byte[]>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }

        }
        /// <summary>
        /// Reads a ticket by id through the query string (ticketId=7 gives "GetTicket?ticketId=7").
        /// The result is decoded as Ticket, a different type from TicketEntity.
        /// </summary>
        public async Task<Ticket> GetTicketAsync(int ticketId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetTicket?ticketId=" + ticketId;

            var options = Merge(requestOptions);


            object dtoRequest = null;

            try
            {
                var httpResponse = await SendRequestObject(HttpMethod.Post, url, dtoRequest, options, _json).ConfigureAwait(false);
                return await ParseResponse<Ticket>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }

        }
        /// <summary>
        /// Fetches several tickets in one POST, with the id array inside the request object. The
        /// array is not checked here, so null or empty arrays reach the server as given. The length
        /// and order of the result are whatever the response holds.
        /// </summary>
        public async Task<Ticket[]> GetTicketsAsync(int[] ticketIds, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetTickets";

            var options = Merge(requestOptions);

            var dtoRequest = new Ticket_GetTicketsRequest()
            {
                TicketIds = ticketIds
            };

            try
            {
                var httpResponse = await SendRequestObject(HttpMethod.Post, url, dtoRequest, options, _json).ConfigureAwait(false);
                return await ParseResponse<Ticket[]>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }

        }
        /// <summary>
        /// Query-string lookup of a TicketEntity. The id is appended as "ticketEntityId=" plus its
        /// decimal form, and the request object is null.
        /// </summary>
        public async Task<TicketEntity> GetTicketEntityAsync(int ticketEntityId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetTicketEntity?ticketEntityId=" + ticketEntityId;

            var options = Merge(requestOptions);


            object dtoRequest = null;

            try
            {
                var httpResponse = await SendRequestObject(HttpMethod.Post, url, dtoRequest, options, _json).ConfigureAwait(false);
                return await ParseResponse<TicketEntity>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }

        }
        /// <summary>
        /// Unlike the reads, the delete carries its id in a request object rather than the query
        /// string. The response is discarded, and the method completes once Finally has run.
        /// </summary>
        public async Task DeleteTicketEntityAsync(int ticketEntityId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "DeleteTicketEntity";

            var options = Merge(requestOptions);

            var dtoRequest = new Ticket_DeleteTicketEntityRequest()
            {
                TicketEntityId = ticketEntityId
            };

            try
            {
                await SendRequestObject(HttpMethod.Post, url, dtoRequest, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }

        }
        /// <summary>
        /// Sends only the ticket entity id. What the server does with it is not visible here, and
        /// nothing is returned.
        /// </summary>
        public async Task NotifyNewTicketAsync(int ticketEntityId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "NotifyNewTicket";

            var options = Merge(requestOptions);

            var dtoRequest = new Ticket_NotifyNewTicketRequest()
            {
                TicketEntityId = ticketEntityId
            };

            try
            {
                await SendRequestObject(HttpMethod.Post, url, dtoRequest, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }

        }
        /// <summary>
        /// The request carries a ticket entity id, not a message id, even though the endpoint name
        /// refers to a message. Keep the field name TicketEntityId when building the request.
        /// </summary>
        public async Task NotifyNewTicketMessageAsync(int ticketEntityId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "NotifyNewTicketMessage";

            var options = Merge(requestOptions);

            var dtoRequest = new Ticket_NotifyNewTicketMessageRequest()
            {
                TicketEntityId = ticketEntityId
            };

            try
            {
                await SendRequestObject(HttpMethod.Post, url, dtoRequest, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }

        }
        /// <summary>
        /// Lists attachments for a ticket. The ticket entity id goes in the request object, and the
        /// result is decoded as an array of AttachmentEntity.
        /// </summary>
        public async Task<AttachmentEntity[]> GetTicketAttachmentsAsync(int ticketEntityId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetTicketAttachments";

            var options = Merge(requestOptions);

            var dtoRequest = new Ticket_GetTicketAttachmentsRequest()
            {
                TicketEntityId = ticketEntityId
            };

            try
            {
                var httpResponse = await SendRequestObject(HttpMethod.Post, url, dtoRequest, options, _json).ConfigureAwait(false);
                return await ParseResponse<AttachmentEntity[]>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }

        }
        /// <summary>
        /// Sends the read status and the checkEscalating flag together with the ticket id. It
        /// returns the ticket entity decoded from the reply, so the caller can pick up any fields
        /// the server changed.
        /// </summary>
        public async Task<TicketEntity> SetTicketReadByOwnerAsync(int ticketEntityId, TicketReadStatus readStatus, bool checkEscalating, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SetTicketReadByOwner";

            var options = Merge(requestOptions);

            var dtoRequest = new Ticket_SetTicketReadByOwnerRequest()
            {
                TicketEntityId = ticketEntityId,
                ReadStatus = readStatus,
                CheckEscalating = checkEscalating
            };

            try
            {
                var httpResponse = await SendRequestObject(HttpMethod.Post, url, dtoRequest, options, _json).ConfigureAwait(false);
                return await ParseResponse<TicketEntity>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }

        }
        /// <summary>
        /// Wraps the entity and the notify flag in one request object. The endpoint receives them
        /// together in a single call rather than through separate save and notify requests.
        /// </summary>
        public async Task<TicketEntity> SaveTicketEntityWithNotifyAsync(TicketEntity newEntity, bool notify, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SaveTicketEntityWithNotify";

            var options = Merge(requestOptions);

            var dtoRequest = new Ticket_SaveTicketEntityWithNotifyRequest()
            {
                NewEntity = newEntity,
                Notify = notify
            };

            try
            {
                var httpResponse = await SendRequestObject(HttpMethod.Post, url, dtoRequest, options, _json).ConfigureAwait(false);
                return await ParseResponse<TicketEntity>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }

        }
        /// <summary>
        /// Posts the ticket id and returns the ticket entity decoded from the response.
        /// </summary>
        public async Task<TicketEntity> ProcessTicketWhenReadAsync(int ticketEntityId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "ProcessTicketWhenRead";

            var options = Merge(requestOptions);

            var dtoRequest = new Ticket_ProcessTicketWhenReadRequest()
            {
                TicketEntityId = ticketEntityId
            };

            try
            {
                var httpResponse = await SendRequestObject(HttpMethod.Post, url, dtoRequest, options, _json).ConfigureAwait(false);
                return await ParseResponse<TicketEntity>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }

        }
        /// <summary>
        /// Query-string lookup decoded as TicketMessage. GetTicketMessageEntityAsync below returns
        /// the TicketMessageEntity type instead.
        /// </summary>
        public async Task<TicketMessage> GetTicketMessageAsync(int ticketMessageId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetTicketMessage?ticketMessageId=" + ticketMessageId;

            var options = Merge(requestOptions);


            object dtoRequest = null;

            try
            {
                var httpResponse = await SendRequestObject(HttpMethod.Post, url, dtoRequest, options, _json).ConfigureAwait(false);
                return await ParseResponse<TicketMessage>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }

        }
        /// <summary>
        /// Same query-string pattern with the parameter name ticketMessageEntityId. The name in the
        /// URL must match what the endpoint expects.
        /// </summary>
        public async Task<TicketMessageEntity> GetTicketMessageEntityAsync(int ticketMessageEntityId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetTicketMessageEntity?ticketMessageEntityId=" + ticketMessageEntityId;

            var options = Merge(requestOptions);


            object dtoRequest = null;

            try
            {
                var httpResponse = await SendRequestObject(HttpMethod.Post, url, dtoRequest, options, _json).ConfigureAwait(false);
                return await ParseResponse<TicketMessageEntity>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }

        }
        /// <summary>
        /// Removes a message entity by id sent in the request object. As with the other delete,
        /// nothing is parsed from the response.
        /// </summary>
        public async Task DeleteTicketMessageEntityAsync(int ticketMessageEntityId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "DeleteTicketMessageEntity";

            var options = Merge(requestOptions);

            var dtoRequest = new Ticket_DeleteTicketMessageEntityRequest()
            {
                TicketMessageEntityId = ticketMessageEntityId
            };

            try
            {
                await SendRequestObject(HttpMethod.Post, url, dtoRequest, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }

        }
        /// <summary>
        /// Sends one content string to the server and returns the string decoded from the reply.
        /// The input string itself is left as it was.
        /// </summary>
        public async Task<string> SanitizeMailContentAsync(string content, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SanitizeMailContent";

            var options = Merge(requestOptions);

            var dtoRequest = new Ticket_SanitizeMailContentRequest()
            {
                Content = content
            };

            try
            {
                var httpResponse = await SendRequestObject(HttpMethod.Post, url, dtoRequest, options, _json).ConfigureAwait(false);
                return await ParseResponse<string>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }

        }
        /// <summary>
        /// Batch form of SanitizeMailContentAsync: the whole array goes in one request object. The
        /// returned array's size and order come from the server, not from this method.
        /// </summary>
        public async Task<string[]> SanitizeMailContentsAsync(string[] contents, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SanitizeMailContents";

            var options = Merge(requestOptions);

            var dtoRequest = new Ticket_SanitizeMailContentsRequest()
            {
                Contents = contents
            };

            try
            {
                var httpResponse = await SendRequestObject(HttpMethod.Post, url, dtoRequest, options, _json).ConfigureAwait(false);
                return await ParseResponse<string[]>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }

        }
        /// <summary>
        /// Sends content to the server and returns the string decoded from the response.
        /// </summary>
        public async Task<string> Html2TextAsync(string content, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "Html2Text";

            var options = Merge(requestOptions);

            var dtoRequest = new Ticket_Html2TextRequest()
            {
                Content = content
            };

            try
            {
                var httpResponse = await SendRequestObject(HttpMethod.Post, url, dtoRequest, options, _json).ConfigureAwait(false);
                return await ParseResponse<string>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }

        }
        /// <summary>
        /// Takes a ticket message entity id, not a ticket id, and returns an array of
        /// AttachmentEntity. GetTicketAttachmentsAsync is the ticket-level counterpart.
        /// </summary>
        public async Task<AttachmentEntity[]> GetAttachmentInfoAsync(int ticketMessageEntityId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetAttachmentInfo";

            var options = Merge(requestOptions);

            var dtoRequest = new Ticket_GetAttachmentInfoRequest()
            {
                TicketMessageEntityId = ticketMessageEntityId
            };

            try
            {
                var httpResponse = await SendRequestObject(HttpMethod.Post, url, dtoRequest, options, _json).ConfigureAwait(false);
                return await ParseResponse<AttachmentEntity[]>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }

        }
        /// <summary>
        /// Sends the message id together with an array of attachment ids. The array is forwarded
        /// unchecked, so duplicates or an empty array are left for the server to handle.
        /// </summary>
        public async Task AddAttachmentsAsync(int ticketMessageEntityId, int[] attachmentIds, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "AddAttachments";

            var options = Merge(requestOptions);

            var dtoRequest = new Ticket_AddAttachmentsRequest()
            {
                TicketMessageEntityId = ticketMessageEntityId,
                AttachmentIds = attachmentIds
            };

            try
            {
                await SendRequestObject(HttpMethod.Post, url, dtoRequest, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }

        }
        /// <summary>
        /// Packs all recipients, the subject, the reply template id and the gdprSource string into
        /// one request object. The three recipient arrays are passed as given, with no merging or
        /// deduplication here. Nothing is returned.
        /// </summary>
        public async Task SendTicketMessageAsync(int ticketMessageEntityId, string[] to, string[] cc, string[] bcc, string subject, int replyTemplateId, string gdprSource, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SendTicketMessage";

            var options = Merge(requestOptions);

            var dtoRequest = new Ticket_SendTicketMessageRequest()
            {
                TicketMessageEntityId = ticketMessageEntityId,
                To = to,
                Cc = cc,
                Bcc = bcc,
                Subject = subject,
                ReplyTemplateId = replyTemplateId,
                GdprSource = gdprSource
            };

            try
            {
                await SendRequestObject(HttpMethod.Post, url, dtoRequest, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }

        }
        /// <summary>
        /// Text-message counterpart of SendTicketMessageAsync. It takes the message id, the reply
        /// template id and an array of strings for the Sms field.
        /// </summary>
        public async Task SendTicketMessageSmsAsync(int ticketMessageEntityId, int replyTemplateId, string[] sms, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SendTicketMessageSms";

            var options = Merge(requestOptions);

            var dtoRequest = new Ticket_SendTicketMessageSmsRequest()
            {
                TicketMessageEntityId = ticketMessageEntityId,
                ReplyTemplateId = replyTemplateId,
                Sms = sms
            };

            try
            {
                await SendRequestObject(HttpMethod.Post, url, dtoRequest, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }

        }
        /// <summary>
        /// Note the parameter is a ticket message id, not a ticket message entity id; the request
        /// field is TicketMessageId. The flag is sent as given and the response is discarded.
        /// </summary>
        public async Task SetTicketMessageImportantAsync(int ticketMessageId, bool important, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SetTicketMessageImportant";

            var options = Merge(requestOptions);

            var dtoRequest = new Ticket_SetTicketMessageImportantRequest()
            {
                TicketMessageId = ticketMessageId,
                Important = important
            };

            try
            {
                await SendRequestObject(HttpMethod.Post, url, dtoRequest, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }

        }
        /// <summary>
        /// Message-level twin of SaveTicketEntityWithNotifyAsync. It wraps the entity and the
        /// notify flag in one request object and returns the TicketMessageEntity decoded from the
        /// reply.
        /// </summary>
        public async Task<TicketMessageEntity> SaveTicketMessageEntityWithNotifyAsync(TicketMessageEntity newEntity, bool notify, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SaveTicketMessageEntityWithNotify";

            var options = Merge(requestOptions);

            var dtoRequest = new Ticket_SaveTicketMessageEntityWithNotifyRequest()
            {
                NewEntity = newEntity,
                Notify = notify
            };

            try
            {
                var httpResponse = await SendRequestObject(HttpMethod.Post, url, dtoRequest, options, _json).ConfigureAwait(false);
                return await ParseResponse<TicketMessageEntity>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }

        }
    }
}
