/*
 * Wraps the chat operations of the web API as asynchronous calls, one method per remote operation
 * under a shared route prefix. Each method builds its URL from _config.BaseUrl, the prefix and the
 * operation name, then passes the per-call options through the base class's Merge. It then sends a
 * POST whose body is null, the entity itself, or a typed request object, and reads the reply
 * through ParseResponse into the method's return type. Every method reads the base-class fields
 * _config and _json, and the base-class Finally runs for each call once its try block is entered,
 * whether the request succeeds or throws.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using ZenreTix.WebApi.Data;

namespace ZenreTix.WebApi.Agents
{
	/////////////////////////////////////////////////////////////////////////////
	/// <inheritdoc>
	public class ChatAgent : AgentBase, IChatAgent
	{
		/// <summary>
		/// Route prefix shared by every method in this class. Each method appends its operation
		/// name straight after it, so the trailing slash here is what separates the prefix from the
		/// operation name.
		/// </summary>
		private string _basePath = "v1/Agents/Chat/";

		/// <param name="httpClient">An optional, preconfigured HttpClient instance. Note that the BaseUrl and Bearer Token properties, systemUserToken and associateToken will be overwritten.</param>
		public ChatAgent(HttpClient httpClient) : base("", httpClient) { }

		/// <param name="options">An optional, preconfigured WebApiOptions instance.</param>
		/// <param name="httpClient">An optional, preconfigured HttpClient instance. Note that the Bearer Token will be overwritten.</param>
		public ChatAgent(WebApiOptions options, HttpClient httpClient = null) : base(options, httpClient) { }

		/// <inheritdoc/>
		/// <exception cref="SoapiException">If the ZenreTix API returns an error message</exception>
		/// <returns>ChatSessionEntity</returns>
		public async Task<ChatSessionEntity> CreateDefaultChatSessionEntityAsync(RequestOptions requestOptions = null)
		{
			// Plain string concatenation with no separator inserted. With a BaseUrl ending in "/",
			// this yields BaseUrl + "v1/Agents/Chat/CreateDefaultChatSessionEntity". A BaseUrl
			// without a trailing slash would run straight into "v1".
			string url = _config.BaseUrl + _basePath + "CreateDefaultChatSessionEntity";
			// Merge is called before the try block, so if it throws, Finally is not reached for
			// this call. The merged result is what travels with the request, while requestOptions
			// itself is kept for the cleanup below.
			var mergedOptions = Merge(requestOptions);
			
			// The try/finally pairs every started request with a call to Finally, covering three
			// cases: a normal return, a failure inside SendRequestObject, and a failure while
			// parsing.
			try
			{
				// Creating a default entity takes no input, so the body argument is null. The verb
				// is still POST, as it is for every operation in this class, including the Get and
				// read-only ones.
				var response = await SendRequestObject(HttpMethod.Post, url, null, mergedOptions, _json).ConfigureAwait(false);

				// ParseResponse is awaited inside the try, so Finally runs only after the body has
				// been read and converted to ChatSessionEntity, not as soon as the response
				// arrives.
				return await ParseResponse<ChatSessionEntity>(response).ConfigureAwait(false);
			}
			finally
			{
				// Finally receives the caller's original requestOptions, which may be null, not
				// mergedOptions. Any cleanup it performs is therefore tied to what the caller
				// passed in.
				Finally(requestOptions);
			}
		}

		/// <inheritdoc/>
		/// <exception cref="SoapiException">If the ZenreTix API returns an error message</exception>
		/// <returns>ChatSessionEntity</returns>
		public async Task<ChatSessionEntity> SaveChatSessionEntityAsync(ChatSessionEntity chatSessionEntity, RequestOptions requestOptions = null)
		{
			string url = _config.BaseUrl + _basePath + "SaveChatSessionEntity";
			var mergedOptions = Merge(requestOptions);
			
			try
			{
				// The entity itself is the request body, with no wrapper object, unlike the
				// operations that build a Chat_...Request. Callers should take the
				// ChatSessionEntity this method returns as the saved state rather than keep
				// relying on the argument.
				var response = await SendRequestObject(HttpMethod.Post, url, chatSessionEntity, mergedOptions, _json).ConfigureAwait(false);

				return await ParseResponse<ChatSessionEntity>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <inheritdoc/>
		/// <exception cref="SoapiException">If the ZenreTix API returns an error message</exception>
		public async Task DeleteChatSessionEntityAsync(int chatSessionEntityId, RequestOptions requestOptions = null)
		{
			// The id goes into the query string through int.ToString(). For example,
			// chatSessionEntityId 42 gives "DeleteChatSessionEntity?chatSessionEntityId=42". No
			// other escaping is applied, since an int has nothing that needs it.
			string url = _config.BaseUrl + _basePath + "DeleteChatSessionEntity?chatSessionEntityId=" + chatSessionEntityId.ToString();
			var mergedOptions = Merge(requestOptions);
			// The same id is also sent in the body as an anonymous object with a
			// ChatSessionEntityId property. The request therefore carries the id twice, once in
			// the query and once in the body.
			var requestBody = new { ChatSessionEntityId = chatSessionEntityId };
			
			try
			{
				// The method returns no value, so the response is not passed to ParseResponse. The
				// returned task completes once SendRequestObject completes or faults.
				var response = await SendRequestObject(HttpMethod.Post, url, requestBody, mergedOptions, _json).ConfigureAwait(false);

				
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <inheritdoc/>
		/// <exception cref="SoapiException">If the ZenreTix API returns an error message</exception>
		/// <returns>ChatTopicAgent</returns>
		public async Task<ChatTopicAgent> CreateDefaultChatTopicAgentAsync(RequestOptions requestOptions = null)
		{
			string url = _config.BaseUrl + _basePath + "CreateDefaultChatTopicAgent";
			var mergedOptions = Merge(requestOptions);
			
			try
			{
				// This operation follows the same no-input pattern as
				// CreateDefaultChatSessionEntity: a null body, with the reply parsed as a
				// ChatTopicAgent.
				var response = await SendRequestObject(HttpMethod.Post, url, null, mergedOptions, _json).ConfigureAwait(false);

				return await ParseResponse<ChatTopicAgent>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <inheritdoc/>
		/// <exception cref="SoapiException">If the ZenreTix API returns an error message</exception>
		/// <returns>ChatTopicEntity</returns>
		public async Task<ChatTopicEntity> CreateDefaultChatTopicEntityAsync(RequestOptions requestOptions = null)
		{
			string url = _config.BaseUrl + _basePath + "CreateDefaultChatTopicEntity";
			var mergedOptions = Merge(requestOptions);
			
			try
			{
				var response = await SendRequestObject(HttpMethod.Post, url, null, mergedOptions, _json).ConfigureAwait(false);

				return await ParseResponse<ChatTopicEntity>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <inheritdoc/>
		/// <exception cref="SoapiException">If the ZenreTix API returns an error message</exception>
		/// <returns>ChatTopicEntity</returns>
		public async Task<ChatTopicEntity> SaveChatTopicEntityAsync(ChatTopicEntity chatTopicEntity, RequestOptions requestOptions = null)
		{
			string url = _config.BaseUrl + _basePath + "SaveChatTopicEntity";
			var mergedOptions = Merge(requestOptions);
			
			try
			{
				// As with the session save, the topic entity travels unwrapped as the body, and
				// the reply is parsed back into a ChatTopicEntity.
				var response = await SendRequestObject(HttpMethod.Post, url, chatTopicEntity, mergedOptions, _json).ConfigureAwait(false);

				return await ParseResponse<ChatTopicEntity>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <inheritdoc/>
		/// <exception cref="SoapiException">If the ZenreTix API returns an error message</exception>
		public async Task DeleteChatTopicEntityAsync(int chatTopicEntityId, RequestOptions requestOptions = null)
		{
			// This uses the same dual-id pattern as the session delete. For example, id 7 gives
			// "DeleteChatTopicEntity?chatTopicEntityId=7", and the body also carries
			// ChatTopicEntityId = 7.
			string url = _config.BaseUrl + _basePath + "DeleteChatTopicEntity?chatTopicEntityId=" + chatTopicEntityId.ToString();
			var mergedOptions = Merge(requestOptions);
			var requestBody = new { ChatTopicEntityId = chatTopicEntityId };
			
			try
			{
				// Nothing is parsed here. Completion or a fault from the send is all the caller
				// observes.
				var response = await SendRequestObject(HttpMethod.Post, url, requestBody, mergedOptions, _json).ConfigureAwait(false);

				
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <inheritdoc/>
		/// <exception cref="SoapiException">If the ZenreTix API returns an error message</exception>
		/// <returns>ChatPresence[]</returns>
		public async Task<ChatPresence[]> GetChatPresenceAsync(RequestOptions requestOptions = null)
		{
			string url = _config.BaseUrl + _basePath + "GetChatPresence";
			var mergedOptions = Merge(requestOptions);
			// The body is a Chat_GetChatPresenceRequest with no properties set, not null. This
			// differs from the CreateDefault operations, so how it is serialized depends on
			// SendRequestObject and _json.
			var requestBody = new Chat_GetChatPresenceRequest();
			
			try
			{
				var response = await SendRequestObject(HttpMethod.Post, url, requestBody, mergedOptions, _json).ConfigureAwait(false);

				return await ParseResponse<ChatPresence[]>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <inheritdoc/>
		/// <exception cref="SoapiException">If the ZenreTix API returns an error message</exception>
		public async Task SaveChatPresenceAsync(ChatPresence[] chatPresence, RequestOptions requestOptions = null)
		{
			string url = _config.BaseUrl + _basePath + "SaveChatPresence";
			var mergedOptions = Merge(requestOptions);
			// The caller's array is wrapped in the request's ChatPresence property rather than
			// sent as a bare array. A null array is placed into that property as is.
			var requestBody = new Chat_SaveChatPresenceRequest { ChatPresence = chatPresence };
			
			try
			{
				// No reply is parsed for a presence save. The task completes once the send
				// completes or faults.
				var response = await SendRequestObject(HttpMethod.Post, url, requestBody, mergedOptions, _json).ConfigureAwait(false);

				
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <inheritdoc/>
		/// <exception cref="SoapiException">If the ZenreTix API returns an error message</exception>
		/// <returns>ChatSessionEntity</returns>
		public async Task<ChatSessionEntity> GetChatSessionEntityAsync(int chatSessionEntityId, RequestOptions requestOptions = null)
		{
			// For this read, the id travels only in the query string. For example, id 15 gives
			// "GetChatSessionEntity?chatSessionEntityId=15", and the body below stays null.
			string url = _config.BaseUrl + _basePath + "GetChatSessionEntity?chatSessionEntityId=" + chatSessionEntityId.ToString();
			var mergedOptions = Merge(requestOptions);
			// The body is explicitly null, so the query string is the only place the id appears.
			// This differs from the delete operations, which send it in both places.
			object requestBody = null;
			
			try
			{
				var response = await SendRequestObject(HttpMethod.Post, url, requestBody, mergedOptions, _json).ConfigureAwait(false);

				return await ParseResponse<ChatSessionEntity>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <inheritdoc/>
		/// <exception cref="SoapiException">If the ZenreTix API returns an error message</exception>
		/// <returns>ChatSessionEntity[]</returns>
		public async Task<ChatSessionEntity[]> ChatSessionsForUserAsync(RequestOptions requestOptions = null)
		{
			string url = _config.BaseUrl + _basePath + "ChatSessionsForUser";
			var mergedOptions = Merge(requestOptions);
			// An empty Chat_ChatSessionsForUserRequest is sent. No user is named in the body, so
			// any selection of a user is not made by this method's arguments.
			var requestBody = new Chat_ChatSessionsForUserRequest();
			
			try
			{
				var response = await SendRequestObject(HttpMethod.Post, url, requestBody, mergedOptions, _json).ConfigureAwait(false);

				return await ParseResponse<ChatSessionEntity[]>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <inheritdoc/>
		/// <exception cref="SoapiException">If the ZenreTix API returns an error message</exception>
		/// <returns>ChatSessionEntity</returns>
		public async Task<ChatSessionEntity> TransferChatSessionAsync(int chatSessionId, string toAssociate, RequestOptions requestOptions = null)
		{
			string url = _config.BaseUrl + _basePath + "TransferChatSession";
			var mergedOptions = Merge(requestOptions);
			// Both the session id and the target associate name go into the typed request.
			// toAssociate is forwarded unchecked, so null or empty strings reach the server
			// unchanged.
			var requestBody = new Chat_TransferChatSessionRequest { ChatSessionId = chatSessionId, ToAssociate = toAssociate };
			
			try
			{
				var response = await SendRequestObject(HttpMethod.Post, url, requestBody, mergedOptions, _json).ConfigureAwait(false);

				return await ParseResponse<ChatSessionEntity>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <inheritdoc/>
		/// <exception cref="SoapiException">If the ZenreTix API returns an error message</exception>
		/// <returns>ChatSessionEntity</returns>
		public async Task<ChatSessionEntity> AcceptChatSessionTransferAsync(int chatSessionId, RequestOptions requestOptions = null)
		{
			string url = _config.BaseUrl + _basePath + "AcceptChatSessionTransfer";
			var mergedOptions = Merge(requestOptions);
			// Only the session id is needed to accept a transfer. The same request shape, with
			// just a ChatSessionId, is used for the reject, pick-up and reset operations.
			var requestBody = new Chat_AcceptChatSessionTransferRequest { ChatSessionId = chatSessionId };
			
			try
			{
				var response = await SendRequestObject(HttpMethod.Post, url, requestBody, mergedOptions, _json).ConfigureAwait(false);

				return await ParseResponse<ChatSessionEntity>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <inheritdoc/>
		/// <exception cref="SoapiException">If the ZenreTix API returns an error message</exception>
		/// <returns>ChatSessionEntity</returns>
		public async Task<ChatSessionEntity> RejectChatSessionTransferAsync(int chatSessionId, RequestOptions requestOptions = null)
		{
			string url = _config.BaseUrl + _basePath + "RejectChatSessionTransfer";
			var mergedOptions = Merge(requestOptions);
			// Rejecting follows the accept call exactly, differing only in the operation name and
			// request type. Both parse the reply as a ChatSessionEntity.
			var requestBody = new Chat_RejectChatSessionTransferRequest { ChatSessionId = chatSessionId };
			
			try
			{
				var response = await SendRequestObject(HttpMethod.Post, url, requestBody, mergedOptions, _json).ConfigureAwait(false);

				return await ParseResponse<ChatSessionEntity>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <inheritdoc/>
		/// <exception cref="SoapiException">If the ZenreTix API returns an error message</exception>
		/// <returns>ChatSessionEntity</returns>
		public async Task<ChatSessionEntity> PickUpChatSessionAsync(int chatSessionId, RequestOptions requestOptions = null)
		{
			string url = _config.BaseUrl + _basePath + "PickUpChatSession";
			var mergedOptions = Merge(requestOptions);
			// Picking up a specific session sends only its id. Compare PickUpFirstChatSession
			// below, which takes no id.
			var requestBody = new Chat_PickUpChatSessionRequest { ChatSessionId = chatSessionId };
			
			try
			{
				var response = await SendRequestObject(HttpMethod.Post, url, requestBody, mergedOptions, _json).ConfigureAwait(false);

				return await ParseResponse<ChatSessionEntity>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <inheritdoc/>
		/// <exception cref="SoapiException">If the ZenreTix API returns an error message</exception>
		/// <returns>ChatSessionEntity</returns>
		public async Task<ChatSessionEntity> PickUpFirstChatSessionAsync(RequestOptions requestOptions = null)
		{
			string url = _config.BaseUrl + _basePath + "PickUpFirstChatSession";
			var mergedOptions = Merge(requestOptions);
			// No session id is supplied. The request object is created with no properties set, so
			// the session returned is not chosen by any argument of this method.
			var requestBody = new Chat_PickUpFirstChatSessionRequest();
			
			try
			{
				var response = await SendRequestObject(HttpMethod.Post, url, requestBody, mergedOptions, _json).ConfigureAwait(false);

				return await ParseResponse<ChatSessionEntity>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <inheritdoc/>
		/// <exception cref="SoapiException">If the ZenreTix API returns an error message</exception>
		/// <returns>ChatSessionEntity</returns>
		public async Task<ChatSessionEntity> ResetChatSessionAsync(int chatSessionId, RequestOptions requestOptions = null)
		{
			string url = _config.BaseUrl + _basePath + "ResetChatSession";
			var mergedOptions = Merge(requestOptions);
			// The reset request carries only the session id. The reply is parsed as the resulting
			// ChatSessionEntity.
			var requestBody = new Chat_ResetChatSessionRequest { ChatSessionId = chatSessionId };
			
			try
			{
				var response = await SendRequestObject(HttpMethod.Post, url, requestBody, mergedOptions, _json).ConfigureAwait(false);

				return await ParseResponse<ChatSessionEntity>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <inheritdoc/>
		/// <exception cref="SoapiException">If the ZenreTix API returns an error message</exception>
		/// <returns>string</returns>
		public async Task<string> GetChatTranscriptAsync(int chatSessionId, bool html, RequestOptions requestOptions = null)
		{
			string url = _config.BaseUrl + _basePath + "GetChatTranscript";
			var mergedOptions = Merge(requestOptions);
			// The html flag is copied into the request's Html property unchanged, and the
			// transcript comes back through ParseResponse<string>. Which format the string holds
			// depends on that flag and the server.
			var requestBody = new Chat_GetChatTranscriptRequest { ChatSessionId = chatSessionId, Html = html };
			
			try
			{
				var response = await SendRequestObject(HttpMethod.Post, url, requestBody, mergedOptions, _json).ConfigureAwait(false);

				return await ParseResponse<string>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <inheritdoc/>
		/// <exception cref="SoapiException">If the ZenreTix API returns an error message</exception>
		/// <returns>ChatMessage[]</returns>
		public async Task<ChatMessage[]> GetChatMessagesAsync(int chatSessionId, int after, RequestOptions requestOptions = null)
		{
			string url = _config.BaseUrl + _basePath + "GetChatMessages";
			var mergedOptions = Merge(requestOptions);
			// after is forwarded without validation. Any int, including 0 or a negative value, is
			// placed in the After property and sent as is.
			var requestBody = new Chat_GetChatMessagesRequest { ChatSessionId = chatSessionId, After = after };
			
			try
			{
				var response = await SendRequestObject(HttpMethod.Post, url, requestBody, mergedOptions, _json).ConfigureAwait(false);

				return await ParseResponse<ChatMessage[]>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <inheritdoc/>
		/// <exception cref="SoapiException">If the ZenreTix API returns an error message</exception>
		/// <returns>ChatMessage</returns>
		public async Task<ChatMessage> AddChatMessageAsync(int chatSessionId, ChatMessage message, RequestOptions requestOptions = null)
		{
			string url = _config.BaseUrl + _basePath + "AddChatMessage";
			var mergedOptions = Merge(requestOptions);
			// The message object is wrapped together with the session id rather than sent alone.
			// The reply is parsed as a single ChatMessage.
			var requestBody = new Chat_AddChatMessageRequest { ChatSessionId = chatSessionId, Message = message };
			
			try
			{
				var response = await SendRequestObject(HttpMethod.Post, url, requestBody, mergedOptions, _json).ConfigureAwait(false);

				return await ParseResponse<ChatMessage>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <inheritdoc/>
		/// <exception cref="SoapiException">If the ZenreTix API returns an error message</exception>
		/// <returns>ChatTopicEntity</returns>
		public async Task<ChatTopicEntity> GetChatTopicEntityAsync(int chatTopicEntityId, RequestOptions requestOptions = null)
		{
			// This read uses the same query-only id pattern as GetChatSessionEntity. For example,
			// id 3 gives "GetChatTopicEntity?chatTopicEntityId=3", with a null body.
			string url = _config.BaseUrl + _basePath + "GetChatTopicEntity?chatTopicEntityId=" + chatTopicEntityId.ToString();
			var mergedOptions = Merge(requestOptions);
			object requestBody = null;
			
			try
			{
				var response = await SendRequestObject(HttpMethod.Post, url, requestBody, mergedOptions, _json).ConfigureAwait(false);

				return await ParseResponse<ChatTopicEntity>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <inheritdoc/>
		/// <exception cref="SoapiException">If the ZenreTix API returns an error message</exception>
		/// <returns>bool</returns>
		public async Task<bool> IsWithinOpeningHoursAsync(int chatTopicId, RequestOptions requestOptions = null)
		{
			string url = _config.BaseUrl + _basePath + "IsWithinOpeningHours";
			var mergedOptions = Merge(requestOptions);
			// The topic id travels in the body here, not in the query string. The reply is parsed
			// directly as a bool.
			var requestBody = new Chat_IsWithinOpeningHoursRequest { ChatTopicId = chatTopicId };
			
			try
			{
				var response = await SendRequestObject(HttpMethod.Post, url, requestBody, mergedOptions, _json).ConfigureAwait(false);

				return await ParseResponse<bool>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <inheritdoc/>
		/// <exception cref="SoapiException">If the ZenreTix API returns an error message</exception>
		/// <returns>ChatTopicEntity[]</returns>
		public async Task<ChatTopicEntity[]> ChatTopicsForUserAsync(RequestOptions requestOptions = null)
		{
			string url = _config.BaseUrl + _basePath + "ChatTopicsForUser";
			var mergedOptions = Merge(requestOptions);
			// An empty request object is sent, mirroring ChatSessionsForUser, and the reply is
			// parsed as an array of topics.
			var requestBody = new Chat_ChatTopicsForUserRequest();
			
			try
			{
				var response = await SendRequestObject(HttpMethod.Post, url, requestBody, mergedOptions, _json).ConfigureAwait(false);

				return await ParseResponse<ChatTopicEntity[]>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <inheritdoc/>
		/// <exception cref="SoapiException">If the ZenreTix API returns an error message</exception>
		/// <returns>MDOListItem[]</returns>
		public async Task<MDOListItem[]> GetUserAgentListAsync(bool flat, bool onlyPresent, RequestOptions requestOptions = null)
		{
			string url = _config.BaseUrl + _basePath + "GetUserAgentList";
			var mergedOptions = Merge(requestOptions);
			// Both booleans are copied unchanged into Flat and OnlyPresent. Their combined effect
			// on the returned MDOListItem[] is decided by the server.
			var requestBody = new Chat_GetUserAgentListRequest { Flat = flat, OnlyPresent = onlyPresent };
			
			try
			{
				var response = await SendRequestObject(HttpMethod.Post, url, requestBody, mergedOptions, _json).ConfigureAwait(false);

				return await ParseResponse<MDOListItem[]>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <inheritdoc/>
		/// <exception cref="SoapiException">If the ZenreTix API returns an error message</exception>
		/// <returns>ChatTopicAgent[]</returns>
		public async Task<ChatTopicAgent[]> GetChatTopicUserAgentListAsync(int chatTopicId, RequestOptions requestOptions = null)
		{
			string url = _config.BaseUrl + _basePath + "GetChatTopicUserAgentList";
			var mergedOptions = Merge(requestOptions);
			// The topic id is the only input, and the agents come back as a ChatTopicAgent array.
			var requestBody = new Chat_GetChatTopicUserAgentListRequest { ChatTopicId = chatTopicId };
			
			try
			{
				var response = await SendRequestObject(HttpMethod.Post, url, requestBody, mergedOptions, _json).ConfigureAwait(false);

				return await ParseResponse<ChatTopicAgent[]>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <inheritdoc/>
		/// <exception cref="SoapiException">If the ZenreTix API returns an error message</exception>
		/// <returns>ChatTopicAgent</returns>
		public async Task<ChatTopicAgent> GetChatTopicUserAgentAsync(int chatTopicId, string username, RequestOptions requestOptions = null)
		{
			string url = _config.BaseUrl + _basePath + "GetChatTopicUserAgent";
			var mergedOptions = Merge(requestOptions);
			// The username is forwarded as given, without trimming or a null check, together with
			// the topic id.
			var requestBody = new Chat_GetChatTopicUserAgentRequest { ChatTopicId = chatTopicId, Username = username };
			
			try
			{
				var response = await SendRequestObject(HttpMethod.Post, url, requestBody, mergedOptions, _json).ConfigureAwait(false);

				return await ParseResponse<ChatTopicAgent>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <inheritdoc/>
		/// <exception cref="SoapiException">If the ZenreTix API returns an error message</exception>
		/// <returns>ChatTopicAgent</returns>
		public async Task<ChatTopicAgent> AddChatTopicUserAgentAsync(int chatTopicId, ChatTopicAgent useragent, RequestOptions requestOptions = null)
		{
			string url = _config.BaseUrl + _basePath + "AddChatTopicUserAgent";
			var mergedOptions = Merge(requestOptions);
			// The agent object goes in the request's Useragent property, keeping that spelling,
			// alongside the topic id.
			var requestBody = new Chat_AddChatTopicUserAgentRequest { ChatTopicId = chatTopicId, Useragent = useragent };
			
			try
			{
				var response = await SendRequestObject(HttpMethod.Post, url, requestBody, mergedOptions, _json).ConfigureAwait(false);

				return await ParseResponse<ChatTopicAgent>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <inheritdoc/>
		/// <exception cref="SoapiException">If the ZenreTix API returns an error message</exception>
		/// <returns>ChatTopicAgent</returns>
		public async Task<ChatTopicAgent> UpdateChatTopicUserAgentAsync(int chatTopicId, string username, ChatTopicAgent useragent, RequestOptions requestOptions = null)
		{
			string url = _config.BaseUrl + _basePath + "UpdateChatTopicUserAgent";
			var mergedOptions = Merge(requestOptions);
			// Three inputs are sent together: the topic id, the username identifying which agent
			// to update, and the new Useragent data. The username is passed separately from the
			// object, so the two are not reconciled here.
			var requestBody = new Chat_UpdateChatTopicUserAgentRequest { ChatTopicId = chatTopicId, Username = username, Useragent = useragent };
			
			try
			{
				var response = await SendRequestObject(HttpMethod.Post, url, requestBody, mergedOptions, _json).ConfigureAwait(false);

				return await ParseResponse<ChatTopicAgent>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <inheritdoc/>
		/// <exception cref="SoapiException">If the ZenreTix API returns an error message</exception>
		/// <returns>ChatTopicAgent[]</returns>
		public async Task<ChatTopicAgent[]> UpdateChatTopicUserAgentsAsync(int chatTopicId, ChatTopicAgent[] useragents, RequestOptions requestOptions = null)
		{
			string url = _config.BaseUrl + _basePath + "UpdateChatTopicUserAgents";
			var mergedOptions = Merge(requestOptions);
			// The whole array is sent in Useragents as given, and the reply is parsed as an array.
			// A null or empty array is forwarded without a check.
			var requestBody = new Chat_UpdateChatTopicUserAgentsRequest { ChatTopicId = chatTopicId, Useragents = useragents };
			
			try
			{
				var response = await SendRequestObject(HttpMethod.Post, url, requestBody, mergedOptions, _json).ConfigureAwait(false);

				return await ParseResponse<ChatTopicAgent[]>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <inheritdoc/>
		/// <exception cref="SoapiException">If the ZenreTix API returns an error message</exception>
		public async Task DeleteChatTopicUserAgentAsync(int chatTopicId, string username, RequestOptions requestOptions = null)
		{
			string url = _config.BaseUrl + _basePath + "DeleteChatTopicUserAgent";
			var mergedOptions = Merge(requestOptions);
			// Unlike the entity deletes, this one puts no id in the query string. The topic id and
			// username travel only in the typed body.
			var requestBody = new Chat_DeleteChatTopicUserAgentRequest { ChatTopicId = chatTopicId, Username = username };
			
			try
			{
				// No reply is parsed. The task completes once the send completes or faults.
				var response = await SendRequestObject(HttpMethod.Post, url, requestBody, mergedOptions, _json).ConfigureAwait(false);

				
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <inheritdoc/>
		/// <exception cref="SoapiException">If the ZenreTix API returns an error message</exception>
		/// <returns>ChatSessionEntity</returns>
		public async Task<ChatSessionEntity> CreateChatSessionForTopicAsync(int chatTopicId, RequestOptions requestOptions = null)
		{
			string url = _config.BaseUrl + _basePath + "CreateChatSessionForTopic";
			var mergedOptions = Merge(requestOptions);
			// Only the topic id is sent. The reply is parsed as the new session's
			// ChatSessionEntity, as with CreateDefaultChatSessionEntity, but here a topic is
			// supplied.
			var requestBody = new Chat_CreateChatSessionForTopicRequest { ChatTopicId = chatTopicId };
			
			try
			{
				var response = await SendRequestObject(HttpMethod.Post, url, requestBody, mergedOptions, _json).ConfigureAwait(false);

				return await ParseResponse<ChatSessionEntity>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}
	}
}
