/*
 * Client-side proxy for the e-mail agent: each public operation turns into one HTTP POST to an
 * endpoint under v1/Agents/EMail/, appended to the configured base URL. Every operation method
 * runs the same sequence: build the URL from _config.BaseUrl, _basePath and the action name; call
 * Merge on the caller's RequestOptions; pack the arguments into a request object or pass null;
 * send with SendRequestObject; then, for non-void results, turn the response into the declared
 * type with ParseResponse. Finally is called in a finally block on the way out. The class adds no
 * per-call state beyond the fixed _basePath prefix, so its methods need no particular call order.
 * Most methods pass _json for the response type, while the two byte[] methods pass a caller-chosen
 * content type that falls back to _binary.
 */
#pragma warning disable 1591
using Newtonsoft.Json;
using ZenreTix.WebApi.Data;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace ZenreTix.WebApi.Agents
{
    /// <summary>
    /// Implements IEMailAgent by forwarding each call to the server. It does not check any
    /// argument: nulls, empty arrays, zero or negative ids and empty strings are placed into the
    /// request exactly as the caller gave them. Whatever rules apply to these values are not
    /// enforced in this class.
    /// </summary>
    public class EMailAgent : AgentBase, IEMailAgent, IDisposable
    {
        /// <summary>
        /// Relative prefix shared by every endpoint in this class. It ends in a slash so that an
        /// action name can be appended directly. Because it is an instance field and not a
        /// constant, changing it would redirect every method of this instance at once.
        /// </summary>
        private string _basePath = "v1/Agents/EMail/";

        /// <summary>
        /// Accepts only an HttpClient and forwards it to AgentBase without any WebApiOptions. With
        /// this form, what _config holds is decided entirely by the base class.
        /// </summary>
        public EMailAgent(HttpClient httpClient) : base("", httpClient) { }
        /// <summary>
        /// Options-based form. If httpClient is omitted, null is forwarded to AgentBase, and the
        /// base class decides how requests are sent in that case.
        /// </summary>
        public EMailAgent(WebApiOptions options, HttpClient httpClient = null) : base(options, httpClient) { }


        /// <summary>
        /// Asks the server for a new EMailAccount filled with default values. No body is sent
        /// because the request object argument is null, so the result depends only on the endpoint
        /// and the merged options. The other CreateDefault methods below follow this same null-body
        /// template and differ only in action name and parsed type.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailAccount> CreateDefaultEMailAccountAsync(RequestOptions requestOptions = null)
        {
            // Plain string concatenation with no separator added. A BaseUrl of "X/" gives
            // "X/v1/Agents/EMail/CreateDefaultEMailAccount". A BaseUrl without a trailing slash
            // would run straight into "v1", producing "Xv1/…".
            var url_ = _config.BaseUrl + _basePath + "CreateDefaultEMailAccount";
            // Merge runs before the try block. If Merge throws, Finally is never reached for this
            // call. The merged value travels with the request, while Finally later receives the
            // caller's original requestOptions.
            var merged_ = Merge(requestOptions);

            try
            {
                // POST is used even though nothing is posted. ConfigureAwait(false) lets the
                // continuation resume on any thread instead of the captured context, which avoids
                // a deadlock when a caller blocks on the returned task.
                var response_ = await SendRequestObject(HttpMethod.Post, url_, null, merged_, _json).ConfigureAwait(false);
                // ParseResponse is awaited inside the try block, so Finally runs only after the
                // response has been turned into the result, and it also runs if parsing throws.
                return await ParseResponse<EMailAccount>(response_).ConfigureAwait(false);
            }
            finally
            {
                // Runs after a successful call, after a failed send and after a failed parse
                // alike. It always receives the caller's original requestOptions, which may be
                // null, not the merged value.
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Posts the caller's EMailAccount itself as the body, with no wrapping request type, and
        /// returns the account that ParseResponse builds from the response. Callers should continue
        /// with the returned instance, because the result is a separate value produced from the
        /// reply and not the argument they passed in.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailAccount> SaveEMailAccountAsync(ZenreTix.WebApi.Data.EMailAccount eMailAccount, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "SaveEMailAccount";
            var merged_ = Merge(requestOptions);

            try
            {
                // The account object goes in the position where other methods pass a generated
                // request type. This means the body is shaped exactly like EMailAccount, with no
                // enclosing property name.
                var response_ = await SendRequestObject(HttpMethod.Post, url_, eMailAccount, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailAccount>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Carries the account id twice: once in the query string and once in an anonymous body
        /// object. For example, id 42 yields "…DeleteEMailAccount?eMailAccountId=42" plus a body
        /// whose eMailAccountId is 42. Nothing is returned, so a failure can only reach the caller
        /// as an exception from the send.
        /// </summary>
        public async System.Threading.Tasks.Task DeleteEMailAccountAsync(int eMailAccountId, RequestOptions requestOptions = null)
        {
            // The int is appended with ordinary string concatenation, so zero or negative ids are
            // sent as written and no escaping is applied.
            var url_ = _config.BaseUrl + _basePath + "DeleteEMailAccount?eMailAccountId=" + eMailAccountId;
            var merged_ = Merge(requestOptions);

            // This is the only method in the class that posts an anonymous object instead of a
            // named request type. Its property name is written out explicitly, so it stays
            // eMailAccountId even if the parameter is renamed.
            var requestObject = new
            {
                eMailAccountId = eMailAccountId            
            };

            try
            {
                // The response is awaited so that the task completes only after the send, but no
                // ParseResponse step follows because the method returns nothing.
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Returns a default EMailAddress using the same null-body template as
        /// CreateDefaultEMailAccountAsync. The address type is also what FindAddressAsync and
        /// GetEMailAddressesAsync return in arrays.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailAddress> CreateDefaultEMailAddressAsync(RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "CreateDefaultEMailAddress";
            var merged_ = Merge(requestOptions);

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, null, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailAddress>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Returns a default EMailAppointment. The same type comes back filled from a stored item
        /// through GetEmailAppointmentAsync.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailAppointment> CreateDefaultEMailAppointmentAsync(RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "CreateDefaultEMailAppointment";
            var merged_ = Merge(requestOptions);

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, null, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailAppointment>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Returns a default EMailAttachment, the type that the attachment and preview fetch
        /// methods further down also return.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailAttachment> CreateDefaultEMailAttachmentAsync(RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "CreateDefaultEMailAttachment";
            var merged_ = Merge(requestOptions);

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, null, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailAttachment>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Returns a default EMailConnectionInfo. This type is the first argument of most
        /// mailbox-level calls below, including authentication, folder listing, fetch, mark, move
        /// and delete.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailConnectionInfo> CreateDefaultEMailConnectionInfoAsync(RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "CreateDefaultEMailConnectionInfo";
            var merged_ = Merge(requestOptions);

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, null, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailConnectionInfo>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Returns a default EMailConnectionInfoExtended. Only AuthenticateAsync,
        /// GetEmailMessageIdsAsync, GetEmailsAsStringAsync, DeleteExtendedAsync and
        /// RelayMessageAsync take this extended type.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailConnectionInfoExtended> CreateDefaultEMailConnectionInfoExtendedAsync(RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "CreateDefaultEMailConnectionInfoExtended";
            var merged_ = Merge(requestOptions);

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, null, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailConnectionInfoExtended>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Returns a default EMailCustomHeader, parsed with the same null-body template as the
        /// other CreateDefault calls.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailCustomHeader> CreateDefaultEMailCustomHeaderAsync(RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "CreateDefaultEMailCustomHeader";
            var merged_ = Merge(requestOptions);

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, null, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailCustomHeader>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Returns a default EMailEntity. This is the message type that most fetch, save, send and
        /// conversion methods in this class exchange.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailEntity> CreateDefaultEMailEntityAsync(RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "CreateDefaultEMailEntity";
            var merged_ = Merge(requestOptions);

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, null, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailEntity>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Returns a default EMailEnvelope. Arrays of envelopes are also what
        /// GetEMailEnvelopesAsync and GetNewMailAsync return.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailEnvelope> CreateDefaultEMailEnvelopeAsync(RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "CreateDefaultEMailEnvelope";
            var merged_ = Merge(requestOptions);

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, null, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailEnvelope>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Returns a default EMailFolder. Arrays of EMailFolder are passed to SetSubscriptionAsync
        /// and returned by GetFolderInfoAsync and CacheFolderListAsync.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailFolder> CreateDefaultEMailFolderAsync(RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "CreateDefaultEMailFolder";
            var merged_ = Merge(requestOptions);

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, null, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailFolder>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Returns a default EMailSOInfo. A stored instance of the same type is read by id through
        /// GetEMailSOInfoAsync.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailSOInfo> CreateDefaultEMailSOInfoAsync(RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "CreateDefaultEMailSOInfo";
            var merged_ = Merge(requestOptions);

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, null, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailSOInfo>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Reads one account by id. The id travels only in the query string, and the body argument
        /// is null. In DeleteEMailAccountAsync, by contrast, the id is repeated in the body.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailAccount> GetEMailAccountAsync(int eMailAccountId, RequestOptions requestOptions = null)
        {
            // For example, id 5 produces "…GetEMailAccount?eMailAccountId=5". The value is
            // concatenated without escaping, which is enough for an int.
            var url_ = _config.BaseUrl + _basePath + "GetEMailAccount?eMailAccountId=" + eMailAccountId;
            var merged_ = Merge(requestOptions);
            // Declared as object so that a null can be held in a local; "var requestObject = null"
            // would not compile because var cannot infer a type from null.
            object requestObject = null;

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailAccount>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Looks up an account by a sender address. fromAddress goes into the request type's
        /// FromAddress property unchanged, so its case, surrounding whitespace or a null value
        /// reach the server exactly as given.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailAccount> GetEMailAccountFromEMailAddressAsync(string fromAddress, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "GetEMailAccountFromEMailAddress";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_GetEMailAccountFromEMailAddressRequest
            {
                FromAddress = fromAddress
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailAccount>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Sends an empty request object rather than null, unlike the CreateDefault calls. The
        /// reply is parsed as an int, so the response has to represent a single number for
        /// ParseResponse&lt;int&gt;.
        /// </summary>
        public async System.Threading.Tasks.Task<int> GetCurrentAccountIdAsync(RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "GetCurrentAccountId";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_GetCurrentAccountIdRequest
            {            
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<int>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Uses the same empty-request pattern as GetCurrentAccountIdAsync, but parses the reply as
        /// a whole EMailAccount instead of an int.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailAccount> GetCurrentAccountAsync(RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "GetCurrentAccount";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_GetCurrentAccountRequest
            {            
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailAccount>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Returns an array, so one address can yield several PersonEntity records. The array comes
        /// straight from ParseResponse, and this code does not decide whether "no match" appears as
        /// null or as an empty array.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.PersonEntity[]> GetPersonEntitiesFromEmailAddressAsync(string emailAddress, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "GetPersonEntitiesFromEmailAddress";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_GetPersonEntitiesFromEmailAddressRequest
            {
                EmailAddress = emailAddress
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<PersonEntity[]>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Twin of GetPersonEntitiesFromEmailAddressAsync with the same single EmailAddress field.
        /// Only the endpoint, the request type and the element type (Person instead of
        /// PersonEntity) differ.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.Person[]> GetPersonsFromEmailAddressAsync(string emailAddress, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "GetPersonsFromEmailAddress";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_GetPersonsFromEmailAddressRequest
            {
                EmailAddress = emailAddress
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<Person[]>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Only a domain string is sent, not a full address. The bool comes from the server's
        /// reply, so no DNS query is made in this process.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> HasMXRecordAsync(string mailDomain, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "HasMXRecord";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_HasMXRecordRequest
            {
                MailDomain = mailDomain
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<bool>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Fetches one message from the mailbox described by connectionInfo, using its numeric
        /// server-side id. lookupAddresses, flags and includeAttachments are copied into the
        /// request without change, so any effect they have is decided by the endpoint and not here.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailEntity> GetEMailFromIdAsync(ZenreTix.WebApi.Data.EMailConnectionInfo connectionInfo, int messageServerId, bool lookupAddresses, ZenreTix.WebApi.Data.EMailFlags flags, bool includeAttachments, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "GetEMailFromId";
            var merged_ = Merge(requestOptions);

            // All five arguments are mapped one-to-one onto request properties of the same names.
            // Adding a parameter therefore requires a matching property on
            // EMail_GetEMailFromIdRequest.
            var requestObject = new EMail_GetEMailFromIdRequest
            {
                ConnectionInfo = connectionInfo,
                MessageServerId = messageServerId,
                LookupAddresses = lookupAddresses,
                Flags = flags,
                IncludeAttachments = includeAttachments
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailEntity>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Posts a batch in a single request: the outgoing connection, the messages and a second
        /// connection for sent items. The result is a new EMailEntity array parsed from the reply,
        /// not the emails argument, so callers should read outcomes from the returned array.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailEntity[]> SendEMailsAsync(ZenreTix.WebApi.Data.EMailConnectionInfo outgoingConnectionInfo, ZenreTix.WebApi.Data.EMailEntity[] emails, ZenreTix.WebApi.Data.EMailConnectionInfo sentItemsConnectionInfo, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "SendEMails";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_SendEMailsRequest
            {
                OutgoingConnectionInfo = outgoingConnectionInfo,
                Emails = emails,
                SentItemsConnectionInfo = sentItemsConnectionInfo
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailEntity[]>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Saves one message against the mailbox given by connectionInfo. Compare SaveAsync and
        /// SaveToMailServerAsync, which send only the entity without any connection info.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailEntity> SaveEMailAsync(ZenreTix.WebApi.Data.EMailConnectionInfo connectionInfo, ZenreTix.WebApi.Data.EMailEntity email, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "SaveEMail";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_SaveEMailRequest
            {
                ConnectionInfo = connectionInfo,
                Email = email
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailEntity>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Sends only connection info and returns the bool the server reports for the incoming
        /// side. AuthenticateOutgoingAsync uses the same request shape but posts to a different
        /// endpoint.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> AuthenticateIncomingAsync(ZenreTix.WebApi.Data.EMailConnectionInfo connectionInfo, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "AuthenticateIncoming";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_AuthenticateIncomingRequest
            {
                ConnectionInfo = connectionInfo
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<bool>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Outgoing-side counterpart of AuthenticateIncomingAsync. It has the identical
        /// single-field request and a bool result, and differs only in endpoint and request type.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> AuthenticateOutgoingAsync(ZenreTix.WebApi.Data.EMailConnectionInfo connectionInfo, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "AuthenticateOutgoing";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_AuthenticateOutgoingRequest
            {
                ConnectionInfo = connectionInfo
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<bool>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Folder names come back as plain strings. includeItemCount is forwarded as given, and
        /// this code does not parse or strip anything from the returned names.
        /// </summary>
        public async System.Threading.Tasks.Task<string[]> GetFolderListAsync(ZenreTix.WebApi.Data.EMailConnectionInfo connectionInfo, bool includeItemCount, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "GetFolderList";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_GetFolderListRequest
            {
                ConnectionInfo = connectionInfo,
                IncludeItemCount = includeItemCount
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<string[]>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Identifies the attachment by mailbox, numeric message id and string attachment id, and
        /// returns one EMailAttachment. Compare GetAttachmentFromIdAsync, which identifies the
        /// message by a stored item id instead.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailAttachment> GetAttachmentAsync(ZenreTix.WebApi.Data.EMailConnectionInfo connectionInfo, int messageServerId, string attachmentId, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "GetAttachment";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_GetAttachmentRequest
            {
                ConnectionInfo = connectionInfo,
                MessageServerId = messageServerId,
                AttachmentId = attachmentId
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailAttachment>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// One call handles both directions: read = true marks the listed messages as read, and
        /// read = false sends the same request with the flag cleared. A null or empty
        /// messageServerIds array is posted as is.
        /// </summary>
        public async System.Threading.Tasks.Task MarkAsReadAsync(ZenreTix.WebApi.Data.EMailConnectionInfo connectionInfo, int[] messageServerIds, bool read, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "MarkAsRead";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_MarkAsReadRequest
            {
                ConnectionInfo = connectionInfo,
                MessageServerIds = messageServerIds,
                Read = read
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);           
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Returns the server's count parsed as an int. onlyUnread is forwarded unchanged, and the
        /// folder in question can only be identified through connectionInfo, since there is no
        /// folder argument.
        /// </summary>
        public async System.Threading.Tasks.Task<int> GetFolderEMailCountAsync(ZenreTix.WebApi.Data.EMailConnectionInfo connectionInfo, bool onlyUnread, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "GetFolderEMailCount";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_GetFolderEMailCountRequest
            {
                ConnectionInfo = connectionInfo,
                OnlyUnread = onlyUnread
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<int>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Sends the server ids together with moveToFolder in one body. Because the method returns
        /// nothing, a caller learns of a failure only through an exception raised by the send.
        /// </summary>
        public async System.Threading.Tasks.Task DeleteAsync(ZenreTix.WebApi.Data.EMailConnectionInfo connectionInfo, int[] messageServerIds, string moveToFolder, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "Delete";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_DeleteRequest
            {
                ConnectionInfo = connectionInfo,
                MessageServerIds = messageServerIds,
                MoveToFolder = moveToFolder
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);           
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Same body shape as DeleteAsync, with TargetFolder in place of MoveToFolder. The messages
        /// are named by server id, unlike MoveEmailsToFolderAsync, which uses stored item ids and a
        /// numeric folder id.
        /// </summary>
        public async System.Threading.Tasks.Task MoveToFolderAsync(ZenreTix.WebApi.Data.EMailConnectionInfo connectionInfo, int[] messageServerIds, string targetFolder, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "MoveToFolder";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_MoveToFolderRequest
            {
                ConnectionInfo = connectionInfo,
                MessageServerIds = messageServerIds,
                TargetFolder = targetFolder
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);           
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Acts on a whole folder with no id list. The only inputs are connectionInfo and the
        /// moveToFolder string.
        /// </summary>
        public async System.Threading.Tasks.Task EmptyFolderAsync(ZenreTix.WebApi.Data.EMailConnectionInfo connectionInfo, string moveToFolder, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "EmptyFolder";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_EmptyFolderRequest
            {
                ConnectionInfo = connectionInfo,
                MoveToFolder = moveToFolder
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);           
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Returns the message as raw bytes through ParseResponse&lt;byte[]&gt;. returnContentType
        /// defaults to "application/octet-stream" and comes before requestOptions, so supplying
        /// options positionally requires passing a content type first or naming the requestOptions
        /// argument.
        /// </summary>
        public async System.Threading.Tasks.Task<byte[]> GetEMailAsStreamAsync(ZenreTix.WebApi.Data.EMailConnectionInfo connectionInfo, int messageServerId, bool stripAttachments, string returnContentType = "application/octet-stream", RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "GetEMailAsStream";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_GetEMailAsStreamRequest
            {
                ConnectionInfo = connectionInfo,
                MessageServerId = messageServerId,
                StripAttachments = stripAttachments
            };

            try
            {
                // The ?? only applies when null is passed explicitly: a null returnContentType
                // falls back to _binary, while any other string is passed through unchanged.
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, returnContentType ?? _binary).ConfigureAwait(false);
                return await ParseResponse<byte[]>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Searches by the given address string and returns an array, since several addresses can
        /// match. The string is forwarded without trimming or case changes.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailAddress[]> FindAddressAsync(string address, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "FindAddress";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_FindAddressRequest
            {
                Address = address
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailAddress[]>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Loads a message by document id instead of by mailbox and server id. This method and
        /// several below come in pairs with an "Unsanitized" twin that has identical request fields
        /// and differs only in endpoint and request type.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailEntity> GetEMailFromDocumentIdAsync(int documentId, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "GetEMailFromDocumentId";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_GetEMailFromDocumentIdRequest
            {
                DocumentId = documentId
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailEntity>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Unsanitized twin of GetEMailFromDocumentIdAsync with the same single DocumentId field.
        /// Any change to one of the pair's parameters needs the same change in the other to keep
        /// them in step.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailEntity> GetUnsanitizedEMailFromDocumentIdAsync(int documentId, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "GetUnsanitizedEMailFromDocumentId";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_GetUnsanitizedEMailFromDocumentIdRequest
            {
                DocumentId = documentId
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailEntity>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Takes an email id plus an array of attachment ids, so several attachments of one message
        /// are named in a single call. includeAttachments is forwarded alongside them.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailEntity> GetEMailFromAttachmentIdAsync(int emailId, string[] attachmentIds, bool includeAttachments, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "GetEMailFromAttachmentId";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_GetEMailFromAttachmentIdRequest
            {
                EmailId = emailId,
                AttachmentIds = attachmentIds,
                IncludeAttachments = includeAttachments
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailEntity>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Unsanitized twin of GetEMailFromAttachmentIdAsync. It takes the same three fields in the
        /// same order and also returns a single EMailEntity.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailEntity> GetUnsanitizedEMailFromAttachmentIdAsync(int emailId, string[] attachmentIds, bool includeAttachments, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "GetUnsanitizedEMailFromAttachmentId";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_GetUnsanitizedEMailFromAttachmentIdRequest
            {
                EmailId = emailId,
                AttachmentIds = attachmentIds,
                IncludeAttachments = includeAttachments
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailEntity>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Same shape as GetEMailFromAttachmentIdAsync, but keyed by a document id (DocId) instead
        /// of an email id.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailEntity> GetEMailFromDocumentAttachmentIdAsync(int docId, string[] attachmentIds, bool includeAttachments, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "GetEMailFromDocumentAttachmentId";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_GetEMailFromDocumentAttachmentIdRequest
            {
                DocId = docId,
                AttachmentIds = attachmentIds,
                IncludeAttachments = includeAttachments
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailEntity>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Unsanitized twin of GetEMailFromDocumentAttachmentIdAsync, with identical fields and
        /// return type.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailEntity> GetUnsanitizedEMailFromDocumentAttachmentIdAsync(int docId, string[] attachmentIds, bool includeAttachments, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "GetUnsanitizedEMailFromDocumentAttachmentId";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_GetUnsanitizedEMailFromDocumentAttachmentIdRequest
            {
                DocId = docId,
                AttachmentIds = attachmentIds,
                IncludeAttachments = includeAttachments
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailEntity>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Returns envelopes, not full entities, for the listed server ids. This code does nothing
        /// to line up the result array's order with messageServerIds; the order is whatever the
        /// parsed reply holds.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailEnvelope[]> GetEMailEnvelopesAsync(ZenreTix.WebApi.Data.EMailConnectionInfo connectionInfo, int[] messageServerIds, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "GetEMailEnvelopes";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_GetEMailEnvelopesRequest
            {
                ConnectionInfo = connectionInfo,
                MessageServerIds = messageServerIds
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailEnvelope[]>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Sends whole EMailFolder objects rather than names. Compare ToggleSubscriptionAsync,
        /// which changes one folder identified by a numeric id and an explicit status.
        /// </summary>
        public async System.Threading.Tasks.Task SetSubscriptionAsync(ZenreTix.WebApi.Data.EMailConnectionInfo connectionInfo, ZenreTix.WebApi.Data.EMailFolder[] folders, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "SetSubscription";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_SetSubscriptionRequest
            {
                ConnectionInfo = connectionInfo,
                Folders = folders
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);           
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// connectionInfo is the only input, with no separate name parameter, so whatever
        /// identifies the folder to create has to be carried inside connectionInfo.
        /// </summary>
        public async System.Threading.Tasks.Task CreateFolderAsync(ZenreTix.WebApi.Data.EMailConnectionInfo connectionInfo, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "CreateFolder";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_CreateFolderRequest
            {
                ConnectionInfo = connectionInfo
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);           
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Like CreateFolderAsync, the target folder can only come from connectionInfo, and nothing
        /// is returned.
        /// </summary>
        public async System.Threading.Tasks.Task DeleteFolderAsync(ZenreTix.WebApi.Data.EMailConnectionInfo connectionInfo, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "DeleteFolder";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_DeleteFolderRequest
            {
                ConnectionInfo = connectionInfo
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);           
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Posts a DocumentEntity and returns the EMailEntity that ParseResponse builds from the
        /// reply.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailEntity> CreateEMailFromDocumentEntityAsync(ZenreTix.WebApi.Data.DocumentEntity documentEntity, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "CreateEMailFromDocumentEntity";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_CreateEMailFromDocumentEntityRequest
            {
                DocumentEntity = documentEntity
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailEntity>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// The whole MIME text is posted as one string property, so a large message travels in full
        /// inside the request body rather than as a stream.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailEntity> CreateEMailFromMimeMessageAsync(string mimeMessage, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "CreateEMailFromMimeMessage";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_CreateEMailFromMimeMessageRequest
            {
                MimeMessage = mimeMessage
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailEntity>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Folder names go in and EMailFolder objects come out. A null or empty folders array is
        /// forwarded unchanged.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailFolder[]> GetFolderInfoAsync(ZenreTix.WebApi.Data.EMailConnectionInfo connectionInfo, string[] folders, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "GetFolderInfo";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_GetFolderInfoRequest
            {
                ConnectionInfo = connectionInfo,
                Folders = folders
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailFolder[]>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Returns a bool for the folder carried in connectionInfo. Compare HasNewMailAsync, which
        /// asks by item id and folder id instead.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> GetFolderHasNewEMailAsync(ZenreTix.WebApi.Data.EMailConnectionInfo connectionInfo, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "GetFolderHasNewEMail";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_GetFolderHasNewEMailRequest
            {
                ConnectionInfo = connectionInfo
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<bool>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Takes stored email ids rather than a connection and returns a single flat array of
        /// addresses for all of them, with no grouping per id in the result type.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailAddress[]> GetEMailAddressesAsync(int[] emailIds, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "GetEMailAddresses";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_GetEMailAddressesRequest
            {
                EmailIds = emailIds
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailAddress[]>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Returns an int parsed from the reply. Compare RefreshFolderForAssociateAsync, which
        /// takes no connection info and returns a string instead.
        /// </summary>
        public async System.Threading.Tasks.Task<int> RefreshFolderAsync(ZenreTix.WebApi.Data.EMailConnectionInfo connectionInfo, string[] folders, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "RefreshFolder";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_RefreshFolderRequest
            {
                ConnectionInfo = connectionInfo,
                Folders = folders
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<int>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Identifies the message only by a file name string. No path joining or checking happens
        /// in this method.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailEntity> GetEMailFromTempAsync(string fileName, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "GetEMailFromTemp";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_GetEMailFromTempRequest
            {
                FileName = fileName
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailEntity>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Authentication check for the extended connection type, returning a bool from the reply
        /// in the same way as the incoming and outgoing checks.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> AuthenticateAsync(ZenreTix.WebApi.Data.EMailConnectionInfoExtended connectionInfoExtended, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "Authenticate";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_AuthenticateRequest
            {
                ConnectionInfoExtended = connectionInfoExtended
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<bool>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Returns string ids of the same type that GetEmailsAsStringAsync and DeleteExtendedAsync
        /// accept as messageIds over an extended connection.
        /// </summary>
        public async System.Threading.Tasks.Task<string[]> GetEmailMessageIdsAsync(ZenreTix.WebApi.Data.EMailConnectionInfoExtended connectionInfoExtended, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "GetEmailMessageIds";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_GetEmailMessageIdsRequest
            {
                ConnectionInfoExtended = connectionInfoExtended
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<string[]>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Returns one string per requested message. This code does not map result positions back
        /// to messageIds.
        /// </summary>
        public async System.Threading.Tasks.Task<string[]> GetEmailsAsStringAsync(ZenreTix.WebApi.Data.EMailConnectionInfoExtended connectionInfoExtended, string[] messageIds, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "GetEmailsAsString";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_GetEmailsAsStringRequest
            {
                ConnectionInfoExtended = connectionInfoExtended,
                MessageIds = messageIds
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<string[]>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Deletes by string message ids over an extended connection. Unlike DeleteAsync, there is
        /// no target folder to move the messages to.
        /// </summary>
        public async System.Threading.Tasks.Task DeleteExtendedAsync(ZenreTix.WebApi.Data.EMailConnectionInfoExtended connectionInfoExtended, string[] messageIds, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "DeleteExtended";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_DeleteExtendedRequest
            {
                ConnectionInfoExtended = connectionInfoExtended,
                MessageIds = messageIds
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);           
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Hands a raw RFC 822 message together with an explicit sender and recipient list to the
        /// server. Those envelope values are separate fields and are not read from the headers
        /// inside rfc822, so the two can differ.
        /// </summary>
        public async System.Threading.Tasks.Task RelayMessageAsync(ZenreTix.WebApi.Data.EMailConnectionInfoExtended connectionInfoExtended, string rfc822, string from, string[] recipients, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "RelayMessage";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_RelayMessageRequest
            {
                ConnectionInfoExtended = connectionInfoExtended,
                Rfc822 = rfc822,
                From = from,
                Recipients = recipients
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);           
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Loads a stored message by numeric id. Compare GetEMailFromIdAsync, which reads through a
        /// mail server connection using a server-side message id.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailEntity> GetEMailAsync(int id, bool includeAttachments, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "GetEMail";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_GetEMailRequest
            {
                Id = id,
                IncludeAttachments = includeAttachments
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailEntity>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Unsanitized twin of GetEMailAsync, taking the same Id and IncludeAttachments fields.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailEntity> GetUnsanitizedEMailAsync(int id, bool includeAttachments, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "GetUnsanitizedEMail";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_GetUnsanitizedEMailRequest
            {
                Id = id,
                IncludeAttachments = includeAttachments
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailEntity>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Stored-id counterpart of MarkAsReadAsync. No connection info is sent, and read = false
        /// is the way to mark items unread again.
        /// </summary>
        public async System.Threading.Tasks.Task MarkEmailsAsReadAsync(int[] ids, bool read, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "MarkEmailsAsRead";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_MarkEmailsAsReadRequest
            {
                Ids = ids,
                Read = read
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);           
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Stored-id counterpart of DeleteAsync. The ids and the moveToFolder string are posted
        /// together.
        /// </summary>
        public async System.Threading.Tasks.Task DeleteEmailsAsync(int[] ids, string moveToFolder, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "DeleteEmails";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_DeleteEmailsRequest
            {
                Ids = ids,
                MoveToFolder = moveToFolder
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);           
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Only the ids are sent. Unlike DeleteEmailsAsync, there is no folder parameter.
        /// </summary>
        public async System.Threading.Tasks.Task MoveEmailsToTrashAsync(int[] ids, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "MoveEmailsToTrash";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_MoveEmailsToTrashRequest
            {
                Ids = ids
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);           
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Saves one message without connection info. The saved form is the returned EMailEntity,
        /// not the argument.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailEntity> SaveAsync(ZenreTix.WebApi.Data.EMailEntity email, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "Save";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_SaveRequest
            {
                Email = email
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailEntity>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Uses the same single Email field as SaveAsync, but posts to a different endpoint and
        /// type. The returned entity is parsed from the reply.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailEntity> SaveToMailServerAsync(ZenreTix.WebApi.Data.EMailEntity email, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "SaveToMailServer";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_SaveToMailServerRequest
            {
                Email = email
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailEntity>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Batch send without connection info. Compare SendEMailsAsync, which also carries outgoing
        /// and sent-items connections. Results come back as a new array.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailEntity[]> SendAsync(ZenreTix.WebApi.Data.EMailEntity[] emails, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "Send";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_SendRequest
            {
                Emails = emails
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailEntity[]>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Returns a separate EMailEntity parsed from the reply. The input email is only sent and
        /// is not modified by this method.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailEntity> CreateForwardEmailAsync(ZenreTix.WebApi.Data.EMailEntity email, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "CreateForwardEmail";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_CreateForwardEmailRequest
            {
                Email = email
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailEntity>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Searches by both a display name and an address in one request. Either may be null or
        /// empty, since neither is checked before being sent.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ContactOrPersonFromEmail[]> FindContactOrPersonByEmailNameAsync(string name, string emailAddress, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "FindContactOrPersonByEmailName";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_FindContactOrPersonByEmailNameRequest
            {
                Name = name,
                EmailAddress = emailAddress
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<ContactOrPersonFromEmail[]>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Adds separate caps for contacts and for persons. Both ints are forwarded unvalidated, so
        /// zero or negative limits reach the server as written.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ContactOrPersonFromEmail[]> FindContactOrPersonByEmailNameWithLimitAsync(string name, string emailAddress, int numberOfContacts, int numberOfPersons, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "FindContactOrPersonByEmailNameWithLimit";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_FindContactOrPersonByEmailNameWithLimitRequest
            {
                Name = name,
                EmailAddress = emailAddress,
                NumberOfContacts = numberOfContacts,
                NumberOfPersons = numberOfPersons
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<ContactOrPersonFromEmail[]>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Takes only folder names, with no connection info, and returns a single string parsed
        /// from the reply.
        /// </summary>
        public async System.Threading.Tasks.Task<string> RefreshFolderForAssociateAsync(string[] folders, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "RefreshFolderForAssociate";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_RefreshFolderForAssociateRequest
            {
                Folders = folders
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<string>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Here folders is an int array of folder ids, whereas other methods name folders with
        /// strings. The reply is parsed as envelopes.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailEnvelope[]> GetNewMailAsync(int[] folders, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "GetNewMail";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_GetNewMailRequest
            {
                Folders = folders
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailEnvelope[]>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Sends an empty request object and returns the folder array parsed from the reply.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailFolder[]> CacheFolderListAsync(RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "CacheFolderList";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_CacheFolderListRequest
            {            
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailFolder[]>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// The target is a numeric folderId and the items are stored ids. Compare
        /// MoveToFolderAsync, which uses a folder name and server ids.
        /// </summary>
        public async System.Threading.Tasks.Task MoveEmailsToFolderAsync(int folderId, int[] emailItemIds, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "MoveEmailsToFolder";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_MoveEmailsToFolderRequest
            {
                FolderId = folderId,
                EmailItemIds = emailItemIds
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);           
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Looks a message up by its string message id rather than a numeric id, and returns a
        /// single EMailEntity.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailEntity> GetMailFromMessageIdAsync(string messageId, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "GetMailFromMessageId";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_GetMailFromMessageIdRequest
            {
                MessageId = messageId
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailEntity>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Sends a MessageId property just as GetMailFromMessageIdAsync does, but posts to its own
        /// endpoint and request type.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailEntity> GetMailFromInReplyToAsync(string messageId, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "GetMailFromInReplyTo";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_GetMailFromInReplyToRequest
            {
                MessageId = messageId
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailEntity>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Returns a string parsed from the reply. stripAttachments is forwarded next to the
        /// message.
        /// </summary>
        public async System.Threading.Tasks.Task<string> SendAndSaveEmailToTmpDocumentAsync(ZenreTix.WebApi.Data.EMailEntity email, bool stripAttachments, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "SendAndSaveEmailToTmpDocument";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_SendAndSaveEmailToTmpDocumentRequest
            {
                Email = email,
                StripAttachments = stripAttachments
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<string>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Same return type as SendAndSaveEmailToTmpDocumentAsync, with an extra folderId in the
        /// body.
        /// </summary>
        public async System.Threading.Tasks.Task<string> SaveEmailToTmpDocumentAsync(ZenreTix.WebApi.Data.EMailEntity email, int folderId, bool stripAttachments, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "SaveEmailToTmpDocument";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_SaveEmailToTmpDocumentRequest
            {
                Email = email,
                FolderId = folderId,
                StripAttachments = stripAttachments
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<string>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// The request property here is named Entity, not Email as in SaveAsync, so the two request
        /// types differ in shape even though both carry one EMailEntity.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailEntity> SaveDraftAsync(ZenreTix.WebApi.Data.EMailEntity entity, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "SaveDraft";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_SaveDraftRequest
            {
                Entity = entity
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailEntity>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Identifies the message by string message id and returns nothing.
        /// </summary>
        public async System.Threading.Tasks.Task SetRepliedAtAsync(string messageId, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "SetRepliedAt";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_SetRepliedAtRequest
            {
                MessageId = messageId
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);           
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Takes the same single DocumentId field as GetEMailFromDocumentIdAsync but posts to a
        /// separate endpoint.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailEntity> GetEMailFromDocumentIdWithoutAttachmentStreamAsync(int documentId, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "GetEMailFromDocumentIdWithoutAttachmentStream";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_GetEMailFromDocumentIdWithoutAttachmentStreamRequest
            {
                DocumentId = documentId
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailEntity>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Unsanitized twin of GetEMailFromDocumentIdWithoutAttachmentStreamAsync.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailEntity> GetUnsanitizedEMailFromDocumentIdWithoutAttachmentStreamAsync(int documentId, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "GetUnsanitizedEMailFromDocumentIdWithoutAttachmentStream";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_GetUnsanitizedEMailFromDocumentIdWithoutAttachmentStreamRequest
            {
                DocumentId = documentId
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailEntity>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Stored-item counterpart of GetAttachmentAsync: mailItemId takes the place of the
        /// connectionInfo and messageServerId pair.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailAttachment> GetAttachmentFromIdAsync(int mailItemId, string attachmentId, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "GetAttachmentFromId";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_GetAttachmentFromIdRequest
            {
                MailItemId = mailItemId,
                AttachmentId = attachmentId
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailAttachment>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Adds attachmentType and attachmentFilename next to the ids. All four values are
        /// forwarded unchanged.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailAttachment> GetPreviewAttachmentFromIdAsync(int mailItemId, string attachmentId, string attachmentType, string attachmentFilename, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "GetPreviewAttachmentFromId";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_GetPreviewAttachmentFromIdRequest
            {
                MailItemId = mailItemId,
                AttachmentId = attachmentId,
                AttachmentType = attachmentType,
                AttachmentFilename = attachmentFilename
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailAttachment>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Unsanitized twin of GetPreviewAttachmentFromIdAsync, with the same four fields.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailAttachment> GetUnsanitizedPreviewAttachmentFromIdAsync(int mailItemId, string attachmentId, string attachmentType, string attachmentFilename, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "GetUnsanitizedPreviewAttachmentFromId";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_GetUnsanitizedPreviewAttachmentFromIdRequest
            {
                MailItemId = mailItemId,
                AttachmentId = attachmentId,
                AttachmentType = attachmentType,
                AttachmentFilename = attachmentFilename
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailAttachment>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Preview fetch keyed by document id, with only DocId and AttachmentId in the body.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailAttachment> GetPreviewAttachmentFromDocIdAsync(int docId, string attachmentId, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "GetPreviewAttachmentFromDocId";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_GetPreviewAttachmentFromDocIdRequest
            {
                DocId = docId,
                AttachmentId = attachmentId
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailAttachment>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Unsanitized twin of GetPreviewAttachmentFromDocIdAsync.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailAttachment> GetUnsanitizedPreviewAttachmentFromDocIdAsync(int docId, string attachmentId, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "GetUnsanitizedPreviewAttachmentFromDocId";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_GetUnsanitizedPreviewAttachmentFromDocIdRequest
            {
                DocId = docId,
                AttachmentId = attachmentId
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailAttachment>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Sends an empty request object with no credentials as arguments and returns the bool
        /// parsed from the reply.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> TestAuthenticateAsync(RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "TestAuthenticate";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_TestAuthenticateRequest
            {            
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<bool>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// The desired state is passed explicitly in subscriptionStatus; this method does not
        /// derive it from the current state.
        /// </summary>
        public async System.Threading.Tasks.Task ToggleSubscriptionAsync(int folderId, bool subscriptionStatus, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "ToggleSubscription";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_ToggleSubscriptionRequest
            {
                FolderId = folderId,
                SubscriptionStatus = subscriptionStatus
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);           
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Sends a mailItemId together with a folderId and returns a bool.
        /// LatestItemIdByFolderAsync returns an int of the same type as mailItemId.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> HasNewMailAsync(int mailItemId, int folderId, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "HasNewMail";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_HasNewMailRequest
            {
                MailItemId = mailItemId,
                FolderId = folderId
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<bool>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Returns an int item id for the given folder, parsed with ParseResponse&lt;int&gt;.
        /// </summary>
        public async System.Threading.Tasks.Task<int> LatestItemIdByFolderAsync(int folderId, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "LatestItemIdByFolder";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_LatestItemIdByFolderRequest
            {
                FolderId = folderId
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<int>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Returns the header as a plain string parsed from the reply. The input email is only
        /// sent.
        /// </summary>
        public async System.Threading.Tasks.Task<string> CreateInlineHtmlHeaderAsync(ZenreTix.WebApi.Data.EMailEntity email, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "CreateInlineHtmlHeader";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_CreateInlineHtmlHeaderRequest
            {
                Email = email
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<string>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Reads the appointment attached to a stored mail item. GetEmailAppointmentRecurrenceAsync
        /// takes the same mailItemId.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailAppointment> GetEmailAppointmentAsync(int mailItemId, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "GetEmailAppointment";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_GetEmailAppointmentRequest
            {
                MailItemId = mailItemId
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailAppointment>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Returns RecurrenceInfo for the same kind of mailItemId that GetEmailAppointmentAsync
        /// uses.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.RecurrenceInfo> GetEmailAppointmentRecurrenceAsync(int mailItemId, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "GetEmailAppointmentRecurrence";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_GetEmailAppointmentRecurrenceRequest
            {
                MailItemId = mailItemId
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<RecurrenceInfo>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Combines an address with an appointment id and returns a single Person, not an array.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.Person> GetParticipantInfoFromEmailAddressAsync(string emailAddress, int appointmentId, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "GetParticipantInfoFromEmailAddress";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_GetParticipantInfoFromEmailAddressRequest
            {
                EmailAddress = emailAddress,
                AppointmentId = appointmentId
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<Person>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Same byte[] pattern and parameter order as GetEMailAsStreamAsync, but keyed by
        /// documentId. requestOptions again has to be named or placed after a content type.
        /// </summary>
        public async System.Threading.Tasks.Task<byte[]> GetEmailDocumentAsMimeStreamAsync(int documentId, string returnContentType = "application/octet-stream", RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "GetEmailDocumentAsMimeStream";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_GetEmailDocumentAsMimeStreamRequest
            {
                DocumentId = documentId
            };

            try
            {
                // As in GetEMailAsStreamAsync, only an explicit null falls back to _binary.
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, returnContentType ?? _binary).ConfigureAwait(false);
                return await ParseResponse<byte[]>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// As in GetEMailAccountAsync, the id travels only in the query string with a null body.
        /// For example, 7 gives "…GetEMailSOInfo?eMailSOInfoId=7".
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.EMailSOInfo> GetEMailSOInfoAsync(int eMailSOInfoId, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "GetEMailSOInfo?eMailSOInfoId=" + eMailSOInfoId;
            var merged_ = Merge(requestOptions);
            // Typed as object for the same reason as in GetEMailAccountAsync: a null needs an
            // explicit type.
            object requestObject = null;

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<EMailSOInfo>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Returns SyncUserAccount objects of the type that SyncEmailAccountAsync and
        /// SyncEmailAccountsAsync take as input.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.SyncUserAccount[]> GetReadySyncEmailAccountsAsync(RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "GetReadySyncEmailAccounts";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_GetReadySyncEmailAccountsRequest
            {            
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);
                return await ParseResponse<SyncUserAccount[]>(response_).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Single-account form: one SyncUserAccount per request, returning nothing.
        /// </summary>
        public async System.Threading.Tasks.Task SyncEmailAccountAsync(ZenreTix.WebApi.Data.SyncUserAccount syncUserAccount, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "SyncEmailAccount";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_SyncEmailAccountRequest
            {
                SyncUserAccount = syncUserAccount
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);           
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Batch form of SyncEmailAccountAsync. The whole array goes in one request, so one failing
        /// send affects the entire batch from the caller's side.
        /// </summary>
        public async System.Threading.Tasks.Task SyncEmailAccountsAsync(ZenreTix.WebApi.Data.SyncUserAccount[] syncUserAccounts, RequestOptions requestOptions = null)
        {
            var url_ = _config.BaseUrl + _basePath + "SyncEmailAccounts";
            var merged_ = Merge(requestOptions);

            var requestObject = new EMail_SyncEmailAccountsRequest
            {
                SyncUserAccounts = syncUserAccounts
            };

            try
            {
                var response_ = await SendRequestObject(HttpMethod.Post, url_, requestObject, merged_, _json).ConfigureAwait(false);           
            }
            finally
            {
                Finally(requestOptions);
            }
        }
    }
}
