/*
 * Client wrapper that reaches a remote service's script endpoints over HTTP, with one async method
 * per operation, covering script entities, trigger script entities, script execution and
 * validation. Every method follows the same sequence: build a URL from the configured base URL,
 * the fixed _basePath segment and an operation name; merge the per-call RequestOptions into a
 * WebApiOptions; POST a body through the inherited SendRequestObject; and, where a value is
 * returned, decode it with ParseResponse<T>. The inherited Finally(requestOptions) runs in a
 * finally block, so it runs whether the request succeeds or throws. Get and Delete by integer
 * entity id put the id in the query string, while the other operations carry their arguments in
 * typed request objects serialized with the inherited _json setting.
 */
namespace ZenreTix.WebApi.Agents
{
    using System.Threading.Tasks;
    using System.Net.Http;
    using Newtonsoft.Json.Linq;
    using ZenreTix.WebApi.Data;
    using System;
    using Microsoft.IdentityModel.JsonWebTokens;
    using Microsoft.Extensions.Logging.Abstractions;
    using Microsoft.IdentityModel.Tokens;


    /// <summary>
    /// Implements ICRMScriptAgent on top of AgentBase. Its only state is the inherited
    /// configuration, HTTP client and serializer, plus the path segment below, and no method here
    /// writes to any of them.
    /// </summary>
    public class CRMScriptAgent : AgentBase,  ICRMScriptAgent, System.IDisposable
	{
        /// <summary>
        /// Relative segment placed after _config.BaseUrl by every method. The pieces are joined by
        /// plain concatenation with no separator added, so BaseUrl must end with '/' for a
        /// well-formed path, and this segment keeps its own trailing '/' before the operation name.
        /// </summary>
        private string _basePath = "v1/Agents/CRMScript/";

        /// <summary>
        /// Passes an empty string as the first base argument along with the given client. Which
        /// configuration that yields is decided by AgentBase.
        /// </summary>
        public CRMScriptAgent(HttpClient httpClient)
            : base("", httpClient)
        {}

		/// <summary>
		/// httpClient defaults to null; how a null client is handled is left to AgentBase.
		/// </summary>
		public CRMScriptAgent (WebApiOptions options, HttpClient httpClient = null)
			: base(options, httpClient)
		{}

		/// <summary>
		/// Asks the server for a new entity filled with defaults. The body is null, so the
		/// operation name in the URL is the whole request.
		/// </summary>
		public async Task<ZenreTix.WebApi.Data.CRMScriptEntity> CreateDefaultCRMScriptEntityAsync(RequestOptions requestOptions = null)
		{
			string url = _config.BaseUrl + _basePath + "CreateDefaultCRMScriptEntity";
			// The merged options drive the send, but Finally later receives the caller's original
			// requestOptions, which is null when the caller passed none.
			WebApiOptions options = Merge(requestOptions);

			try
			{
                // ConfigureAwait(false) lets the continuation resume without the caller's
                // synchronization context, so a caller that blocks on the returned task does not
                // wait on its own context.
                var response = await SendRequestObject(HttpMethod.Post, url, null, options, _json).ConfigureAwait(false);
			    return await ParseResponse<ZenreTix.WebApi.Data.CRMScriptEntity>(response).ConfigureAwait(false);
			}
			finally
			{
				// Runs after success and after an exception alike, so any per-call cleanup in
				// Finally cannot be skipped by a failed request.
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Posts the whole entity as the body and returns the entity decoded from the response, not
		/// the object that was passed in.
		/// </summary>
		public async Task<ZenreTix.WebApi.Data.CRMScriptEntity> SaveCRMScriptEntityAsync(ZenreTix.WebApi.Data.CRMScriptEntity cRMScriptEntity, RequestOptions requestOptions = null)
		{
			string url = _config.BaseUrl + _basePath + "SaveCRMScriptEntity";
			WebApiOptions options = Merge(requestOptions);

			try
			{
                var response = await SendRequestObject(HttpMethod.Post, url, cRMScriptEntity, options, _json).ConfigureAwait(false);
			    return await ParseResponse<ZenreTix.WebApi.Data.CRMScriptEntity>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		public async Task DeleteCRMScriptEntityAsync(int cRMScriptEntityId, RequestOptions requestOptions = null)
		{
			// For an id of 42 the query becomes "DeleteCRMScriptEntity?cRMScriptEntityId=42". An
			// int only ever renders as digits with an optional leading minus, so no URL escaping
			// is needed.
			var query = "DeleteCRMScriptEntity?"
			+ "cRMScriptEntityId=" + cRMScriptEntityId + "";
			string url = _config.BaseUrl + _basePath + query;
			WebApiOptions options = Merge(requestOptions);
            // The id is also sent in the body, as an anonymous object whose single property is
            // named after the parameter, so the server receives it in two places.
            var body = new { cRMScriptEntityId };
			try
			{

                // The response is neither parsed nor returned. The caller learns of success or
                // failure only through what SendRequestObject does.
                await SendRequestObject(HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);

			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Same flow as CreateDefaultCRMScriptEntityAsync, but the result is decoded as a
		/// TriggerScriptEntity.
		/// </summary>
		public async Task<ZenreTix.WebApi.Data.TriggerScriptEntity> CreateDefaultTriggerScriptEntityAsync(RequestOptions requestOptions = null)
		{
			string url = _config.BaseUrl + _basePath + "CreateDefaultTriggerScriptEntity";
			WebApiOptions options = Merge(requestOptions);

			try
			{
                var response = await SendRequestObject(HttpMethod.Post, url, null, options, _json).ConfigureAwait(false);
			    return await ParseResponse<ZenreTix.WebApi.Data.TriggerScriptEntity>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Posts the trigger entity as the body and returns the version decoded from the response.
		/// </summary>
		public async Task<ZenreTix.WebApi.Data.TriggerScriptEntity> SaveTriggerScriptEntityAsync(ZenreTix.WebApi.Data.TriggerScriptEntity triggerScriptEntity, RequestOptions requestOptions = null)
		{
			string url = _config.BaseUrl + _basePath + "SaveTriggerScriptEntity";
			WebApiOptions options = Merge(requestOptions);

			try
			{
                var response = await SendRequestObject(HttpMethod.Post, url, triggerScriptEntity, options, _json).ConfigureAwait(false);
			    return await ParseResponse<ZenreTix.WebApi.Data.TriggerScriptEntity>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		public async Task DeleteTriggerScriptEntityAsync(int triggerScriptEntityId, RequestOptions requestOptions = null)
		{
			// For an id of 7 the query becomes
			// "DeleteTriggerScriptEntity?triggerScriptEntityId=7". The same id is repeated in the
			// anonymous body below.
			var query = "DeleteTriggerScriptEntity?"
			+ "triggerScriptEntityId=" + triggerScriptEntityId + "";
			string url = _config.BaseUrl + _basePath + query;
			WebApiOptions options = Merge(requestOptions);
            var body = new { triggerScriptEntityId };
			try
			{

                // As with the other deletes, any response content is discarded.
                await SendRequestObject(HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);

			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// The string identifier travels inside a request object in the body rather than in the
		/// query string, so it is never concatenated into the URL and needs no escaping.
		/// </summary>
		public async Task<ZenreTix.WebApi.Data.Script> GetCRMScriptByUniqueIdentifierAsync(string uniqueIdentifier, RequestOptions requestOptions = null)
		{
            string url = _config.BaseUrl + _basePath + "GetCRMScriptByUniqueIdentifier";
			WebApiOptions options = Merge(requestOptions);
            // This lookup returns a Script, not a CRMScriptEntity, so results from this method and
            // from GetCRMScriptEntityAsync are not interchangeable.
            CRMScript_GetCRMScriptByUniqueIdentifierRequest body = new CRMScript_GetCRMScriptByUniqueIdentifierRequest{ UniqueIdentifier = uniqueIdentifier };

			try
			{
                var response = await SendRequestObject(HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);
			    return await ParseResponse<ZenreTix.WebApi.Data.Script>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Sends the identifier and the script together in one request object, and returns the
		/// Script decoded from the response.
		/// </summary>
		public async Task<ZenreTix.WebApi.Data.Script> SaveCRMScriptByUniqueIdentifierAsync(string uniqueIdentifier, ZenreTix.WebApi.Data.Script crmscript, RequestOptions requestOptions = null)
		{
            string url = _config.BaseUrl + _basePath + "SaveCRMScriptByUniqueIdentifier";
			WebApiOptions options = Merge(requestOptions);
            CRMScript_SaveCRMScriptByUniqueIdentifierRequest body = new CRMScript_SaveCRMScriptByUniqueIdentifierRequest{ UniqueIdentifier = uniqueIdentifier, Crmscript = crmscript };

			try
			{
                var response = await SendRequestObject(HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);
			    return await ParseResponse<ZenreTix.WebApi.Data.Script>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Deletes by string identifier carried in the body. Nothing is read from the response.
		/// </summary>
		public async Task DeleteCRMScriptByUniqueIdentifierAsync(string uniqueIdentifier, RequestOptions requestOptions = null)
		{
            string url = _config.BaseUrl + _basePath + "DeleteCRMScriptByUniqueIdentifier";
			WebApiOptions options = Merge(requestOptions);
            CRMScript_DeleteCRMScriptByUniqueIdentifierRequest body = new CRMScript_DeleteCRMScriptByUniqueIdentifierRequest{ UniqueIdentifier = uniqueIdentifier };

			try
			{

                await SendRequestObject(HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);

			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Unlike DeleteCRMScriptEntityAsync, the id goes only in the query string; for an id of 42
		/// the URL ends in "GetCRMScriptEntity?cRMScriptEntityId=42".
		/// </summary>
		public async Task<ZenreTix.WebApi.Data.CRMScriptEntity> GetCRMScriptEntityAsync(int cRMScriptEntityId, RequestOptions requestOptions = null)
		{
			var query = "GetCRMScriptEntity?"
			+ "cRMScriptEntityId=" + cRMScriptEntityId + "";
			string url = _config.BaseUrl + _basePath + query;
			WebApiOptions options = Merge(requestOptions);
            // The body is null, yet the request is still sent as a POST like every other call
            // here.
            object body = null;
			try
			{
                var response = await SendRequestObject(HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);
			    return await ParseResponse<ZenreTix.WebApi.Data.CRMScriptEntity>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Selects the script by integer id, which goes in the body next to the parameters, not in
		/// the query string. The response is decoded as a plain string.
		/// </summary>
		public async Task<string> ExecuteScriptAsync(int cRMScriptId, StringDictionary parameters, RequestOptions requestOptions = null)
		{
            string url = _config.BaseUrl + _basePath + "ExecuteScript";
			WebApiOptions options = Merge(requestOptions);
            // The caller's StringDictionary is passed into the request object as-is.
            CRMScript_ExecuteScriptRequest body = new CRMScript_ExecuteScriptRequest{ CRMScriptId = cRMScriptId, Parameters = parameters };

			try
			{
                var response = await SendRequestObject(HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);
			    return await ParseResponse<string>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Same as ExecuteScriptAsync, but the script is selected by a string include id placed in
		/// the body.
		/// </summary>
		public async Task<string> ExecuteScriptByIncludeIdAsync(string cRMScriptIncludeId, StringDictionary parameters, RequestOptions requestOptions = null)
		{
            string url = _config.BaseUrl + _basePath + "ExecuteScriptByIncludeId";
			WebApiOptions options = Merge(requestOptions);
            CRMScript_ExecuteScriptByIncludeIdRequest body = new CRMScript_ExecuteScriptByIncludeIdRequest{ CRMScriptIncludeId = cRMScriptIncludeId, Parameters = parameters };

			try
			{
                var response = await SendRequestObject(HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);
			    return await ParseResponse<string>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Same as ExecuteScriptAsync, but the script is selected by a string unique id placed in
		/// the body.
		/// </summary>
		public async Task<string> ExecuteScriptByUniqueIdAsync(string cRMScriptUniqueId, StringDictionary parameters, RequestOptions requestOptions = null)
		{
            string url = _config.BaseUrl + _basePath + "ExecuteScriptByUniqueId";
			WebApiOptions options = Merge(requestOptions);
            CRMScript_ExecuteScriptByUniqueIdRequest body = new CRMScript_ExecuteScriptByUniqueIdRequest{ CRMScriptUniqueId = cRMScriptUniqueId, Parameters = parameters };

			try
			{
                var response = await SendRequestObject(HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);
			    return await ParseResponse<string>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Sends the script id together with an EventData, and returns the EventData decoded from
		/// the response instead of a string.
		/// </summary>
		public async Task<ZenreTix.WebApi.Data.EventData> ExecuteScriptAsEventAsync(int cRMScriptId, ZenreTix.WebApi.Data.EventData eventData, RequestOptions requestOptions = null)
		{
            string url = _config.BaseUrl + _basePath + "ExecuteScriptAsEvent";
			WebApiOptions options = Merge(requestOptions);
            CRMScript_ExecuteScriptAsEventRequest body = new CRMScript_ExecuteScriptAsEventRequest{ CRMScriptId = cRMScriptId, EventData = eventData };

			try
			{
                var response = await SendRequestObject(HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);
			    return await ParseResponse<ZenreTix.WebApi.Data.EventData>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Event variant keyed by the script's string unique id; the request and response shapes
		/// otherwise match ExecuteScriptAsEventAsync.
		/// </summary>
		public async Task<ZenreTix.WebApi.Data.EventData> ExecuteScriptAsEventByUniqueIdAsync(string cRMScriptUniqueId, ZenreTix.WebApi.Data.EventData eventData, RequestOptions requestOptions = null)
		{
            string url = _config.BaseUrl + _basePath + "ExecuteScriptAsEventByUniqueId";
			WebApiOptions options = Merge(requestOptions);
            CRMScript_ExecuteScriptAsEventByUniqueIdRequest body = new CRMScript_ExecuteScriptAsEventByUniqueIdRequest{ CRMScriptUniqueId = cRMScriptUniqueId, EventData = eventData };

			try
			{
                var response = await SendRequestObject(HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);
			    return await ParseResponse<ZenreTix.WebApi.Data.EventData>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Asks the server to validate the script with this integer id. The outcome comes back as a
		/// CRMScriptResult rather than as an exception from this method.
		/// </summary>
		public async Task<ZenreTix.WebApi.Data.CRMScriptResult> ValidateScriptAsync(int cRMScriptId, RequestOptions requestOptions = null)
		{
            string url = _config.BaseUrl + _basePath + "ValidateScript";
			WebApiOptions options = Merge(requestOptions);
            CRMScript_ValidateScriptRequest body = new CRMScript_ValidateScriptRequest{ CRMScriptId = cRMScriptId };

			try
			{
                var response = await SendRequestObject(HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);
			    return await ParseResponse<ZenreTix.WebApi.Data.CRMScriptResult>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Validation keyed by the string include id, with the same CRMScriptResult return.
		/// </summary>
		public async Task<ZenreTix.WebApi.Data.CRMScriptResult> ValidateScriptByIncludeIdAsync(string cRMScriptIncludeId, RequestOptions requestOptions = null)
		{
            string url = _config.BaseUrl + _basePath + "ValidateScriptByIncludeId";
			WebApiOptions options = Merge(requestOptions);
            CRMScript_ValidateScriptByIncludeIdRequest body = new CRMScript_ValidateScriptByIncludeIdRequest{ CRMScriptIncludeId = cRMScriptIncludeId };

			try
			{
                var response = await SendRequestObject(HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);
			    return await ParseResponse<ZenreTix.WebApi.Data.CRMScriptResult>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Validation keyed by the string unique id, with the same CRMScriptResult return.
		/// </summary>
		public async Task<ZenreTix.WebApi.Data.CRMScriptResult> ValidateScriptByUniqueIdAsync(string cRMScriptUniqueId, RequestOptions requestOptions = null)
		{
            string url = _config.BaseUrl + _basePath + "ValidateScriptByUniqueId";
			WebApiOptions options = Merge(requestOptions);
            CRMScript_ValidateScriptByUniqueIdRequest body = new CRMScript_ValidateScriptByUniqueIdRequest{ CRMScriptUniqueId = cRMScriptUniqueId };

			try
			{
                var response = await SendRequestObject(HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);
			    return await ParseResponse<ZenreTix.WebApi.Data.CRMScriptResult>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Mirrors GetCRMScriptEntityAsync for triggers: the id goes only in the query string, for
		/// example "GetTriggerScriptEntity?triggerScriptEntityId=7", and the body is null.
		/// </summary>
		public async Task<ZenreTix.WebApi.Data.TriggerScriptEntity> GetTriggerScriptEntityAsync(int triggerScriptEntityId, RequestOptions requestOptions = null)
		{
			var query = "GetTriggerScriptEntity?"
			+ "triggerScriptEntityId=" + triggerScriptEntityId + "";
			string url = _config.BaseUrl + _basePath + query;
			WebApiOptions options = Merge(requestOptions);
            object body = null;
			try
			{
                var response = await SendRequestObject(HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);
			    return await ParseResponse<ZenreTix.WebApi.Data.TriggerScriptEntity>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Looks up a trigger by string unique id sent in the body, and returns a
		/// TriggerScriptEntity rather than a Script.
		/// </summary>
		public async Task<ZenreTix.WebApi.Data.TriggerScriptEntity> GetTriggerScriptByUniqueIdAsync(string triggerScriptUniqueId, RequestOptions requestOptions = null)
		{
            string url = _config.BaseUrl + _basePath + "GetTriggerScriptByUniqueId";
			WebApiOptions options = Merge(requestOptions);
            CRMScript_GetTriggerScriptByUniqueIdRequest body = new CRMScript_GetTriggerScriptByUniqueIdRequest{ TriggerScriptUniqueId = triggerScriptUniqueId };

			try
			{
                var response = await SendRequestObject(HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);
			    return await ParseResponse<ZenreTix.WebApi.Data.TriggerScriptEntity>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Bundles the unique id and the entity into one request object, and returns the saved
		/// entity decoded from the response.
		/// </summary>
		public async Task<ZenreTix.WebApi.Data.TriggerScriptEntity> SaveTriggerScriptByUniqueIdAsync(string triggerScriptUniqueId, ZenreTix.WebApi.Data.TriggerScriptEntity entity, RequestOptions requestOptions = null)
		{
            string url = _config.BaseUrl + _basePath + "SaveTriggerScriptByUniqueId";
			WebApiOptions options = Merge(requestOptions);
            CRMScript_SaveTriggerScriptByUniqueIdRequest body = new CRMScript_SaveTriggerScriptByUniqueIdRequest{ TriggerScriptUniqueId = triggerScriptUniqueId, Entity = entity };

			try
			{
                var response = await SendRequestObject(HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);
			    return await ParseResponse<ZenreTix.WebApi.Data.TriggerScriptEntity>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Deletes a trigger by unique id carried in the body. The response is ignored.
		/// </summary>
		public async Task DeleteTriggerScriptByUniqueIdAsync(string triggerScriptUniqueId, RequestOptions requestOptions = null)
		{
            string url = _config.BaseUrl + _basePath + "DeleteTriggerScriptByUniqueId";
			WebApiOptions options = Merge(requestOptions);
            CRMScript_DeleteTriggerScriptByUniqueIdRequest body = new CRMScript_DeleteTriggerScriptByUniqueIdRequest{ TriggerScriptUniqueId = triggerScriptUniqueId };

			try
			{

                await SendRequestObject(HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);

			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Validates a trigger by integer id sent in the body, and returns the same CRMScriptResult
		/// type used for script validation.
		/// </summary>
		public async Task<ZenreTix.WebApi.Data.CRMScriptResult> ValidateTriggerScriptAsync(int triggerScriptId, RequestOptions requestOptions = null)
		{
            string url = _config.BaseUrl + _basePath + "ValidateTriggerScript";
			WebApiOptions options = Merge(requestOptions);
            CRMScript_ValidateTriggerScriptRequest body = new CRMScript_ValidateTriggerScriptRequest{ TriggerScriptId = triggerScriptId };

			try
			{
                var response = await SendRequestObject(HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);
			    return await ParseResponse<ZenreTix.WebApi.Data.CRMScriptResult>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Trigger validation keyed by the string unique id; the id travels in the body, so it
		/// needs no escaping.
		/// </summary>
		public async Task<ZenreTix.WebApi.Data.CRMScriptResult> ValidateTriggerScriptByUniqueIdAsync(string triggerScriptUniqueId, RequestOptions requestOptions = null)
		{
            string url = _config.BaseUrl + _basePath + "ValidateTriggerScriptByUniqueId";
			WebApiOptions options = Merge(requestOptions);
            CRMScript_ValidateTriggerScriptByUniqueIdRequest body = new CRMScript_ValidateTriggerScriptByUniqueIdRequest{ TriggerScriptUniqueId = triggerScriptUniqueId };

			try
			{
                var response = await SendRequestObject(HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);
			    return await ParseResponse<ZenreTix.WebApi.Data.CRMScriptResult>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

	}
}
