/*
 * Client for the server's Configuration endpoints, turning each method call into one HTTP POST
 * and, where a value is expected, turning the reply into a typed result. Every method runs the
 * same steps in the same order. It builds the URL from _config.BaseUrl, the shared _basePath and
 * the endpoint name, combines the caller's RequestOptions with Merge, and posts a body through
 * SendRequestObject using _json. Value-returning methods then convert the reply with
 * ParseResponse<T>, and every method hands the original options to Finally in a finally block.
 * Arguments reach the server in one of four ways: inside a named request object, as a bare entity
 * or int array in the body, as an integer in the query string, or both query string and body for
 * some deletes. The class keeps no per-call state of its own; what the calls share is _basePath
 * plus the members inherited from AgentBase.
 */
using ZenreTix.WebApi.Data;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace ZenreTix.WebApi.Agents
{
    /// <summary>
    /// ConfigurationAgent sends HTTP requests to /Agents/Configuration/ and parses the response back into objects
    /// </summary>
    public class ConfigurationAgent : AgentBase, IConfigurationAgent
    {
        /// <summary>
        /// Route prefix shared by every method, placed between _config.BaseUrl and the endpoint
        /// name by plain string concatenation. No separator is added on either side, so the only
        /// slash before "v1" is one BaseUrl already ends with. For a BaseUrl ending in "/",
        /// SaveDiaryViewEntity resolves to BaseUrl + "v1/Agents/Configuration/SaveDiaryViewEntity".
        /// Editing this value redirects all calls at once.
        /// </summary>
        private string _basePath = "v1/Agents/Configuration/";

        #region Constructors

        /// <summary>
        /// Create the instance with the HttpClient to use.
        /// </summary>
        /// <param name="httpClient">the <see cref="HttpClient"/> instance to use for service calls</param>
        public ConfigurationAgent(HttpClient httpClient) : base("", httpClient)
        {
        }

        /// <summary>
        /// Create the instance, provide options and an optional HttpClient.
        /// </summary>
        /// <remarks>
        /// You don't have to provide the full options, make sure baseUrl and contextIdentifier are provided.
        /// 
        /// options.ContextIdentifier = "Ticket ...";
        /// 
        /// var agent = new AgentFactory().CreateConfigurationAgent(options);
        /// </remarks>
        /// <param name="options"></param>
        /// <param name="httpClient">optional instance of the HttpClient to use. A new one will be created if missing.</param>
        public ConfigurationAgent(WebApiOptions options, HttpClient httpClient = null) : base(options, httpClient)
        {
        }

        #endregion

        #region ConfigurationAgent methods

        /// <summary>
        /// CreateDefaultConfigurableScreenDeltaAsync
        /// </summary>
        /// <returns>ConfigurableScreenDelta</returns>
        public async Task<ConfigurableScreenDelta> CreateDefaultConfigurableScreenDeltaAsync(RequestOptions requestOptions = null)
        {
            // This endpoint takes no input, so the URL is only the prefix plus the action name.
            // The returned entity is built entirely from the reply.
            var url = _config.BaseUrl + _basePath + "CreateDefaultConfigurableScreenDelta";

            // The merged result is what the send uses, while Finally below receives the caller's
            // requestOptions unchanged, which is null when the argument was omitted. Merge runs
            // before the try block, so if it throws, Finally is never reached.
            var options = Merge(requestOptions);

            // Both awaits sit inside the try, so the finally block runs only after sending and
            // parsing have completed or one of them has thrown. Returning the task without
            // awaiting it here would let Finally run while the request was still in flight.
            try
            {
                // A null body is posted because nothing needs to be sent. ConfigureAwait(false)
                // lets the continuation resume without the captured synchronization context, so a
                // caller blocking on the returned task from a UI or legacy request context does
                // not deadlock.
                var response = await SendRequestObject(HttpMethod.Post, url, null, options, _json).ConfigureAwait(false);
                // The type argument is the only statement of the expected reply shape and matches
                // the method's declared return type. A change to one must be made to the other.
                return await ParseResponse<ConfigurableScreenDelta>(response).ConfigureAwait(false);
            }
            finally
            {
                // Executes on success and on exception alike, and is passed the unmerged
                // requestOptions rather than the merged options used for sending.
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// SaveConfigurableScreenDeltaAsync
        /// </summary>
        /// <param name="configurableScreenDelta"></param>
        /// <returns>ConfigurableScreenDelta</returns>
        public async Task<ConfigurableScreenDelta> SaveConfigurableScreenDeltaAsync(ConfigurableScreenDelta configurableScreenDelta, RequestOptions requestOptions = null)
        {
            // Same URL pattern as the create call; the entity itself is the payload.
            var url = _config.BaseUrl + _basePath + "SaveConfigurableScreenDelta";

            var options = Merge(requestOptions);

            try
            {
                // The entity is posted bare as the body, not wrapped in a request type.
                // SaveAndPublishAsync, by contrast, wraps the same type in
                // Configuration_SaveAndPublishRequest, so the two endpoints receive differently
                // shaped JSON for the same object.
                var response = await SendRequestObject(HttpMethod.Post, url, configurableScreenDelta, options, _json).ConfigureAwait(false);
                // The value returned is what ParseResponse produced from the reply. It is a
                // separate result from the configurableScreenDelta variable the caller passed in.
                return await ParseResponse<ConfigurableScreenDelta>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// DeleteConfigurableScreenDeltaAsync
        /// </summary>
        /// <param name="configurableScreenDeltaId"></param>
        public async Task DeleteConfigurableScreenDeltaAsync(int configurableScreenDeltaId, RequestOptions requestOptions = null)
        {
            // The id goes out twice, here in the query string and below as a body field. For id 42
            // the URL ends in "DeleteConfigurableScreenDelta?configurableScreenDeltaId=42". The
            // integer is concatenated without URL encoding, which its digits do not need.
            var url = _config.BaseUrl + _basePath + "DeleteConfigurableScreenDelta?configurableScreenDeltaId=" + configurableScreenDeltaId;

            var options = Merge(requestOptions);

            // Anonymous object whose single property carries the same id as the query string. Its
            // property name becomes the serialized field name, so renaming it changes the payload
            // the server receives.
            var request = new
            {
                ConfigurableScreenDeltaId = configurableScreenDeltaId
            };

            try
            {
                // The response is neither stored nor parsed, so the Task carries no value. The
                // method finishes when the send finishes, and any exception from SendRequestObject
                // propagates to the caller after Finally has run.
                await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// CreateDefaultDiaryViewEntityAsync
        /// </summary>
        /// <returns>DiaryViewEntity</returns>
        public async Task<DiaryViewEntity> CreateDefaultDiaryViewEntityAsync(RequestOptions requestOptions = null)
        {
            // Same shape as CreateDefaultConfigurableScreenDeltaAsync; only the action name and
            // the ParseResponse type argument differ.
            var url = _config.BaseUrl + _basePath + "CreateDefaultDiaryViewEntity";

            var options = Merge(requestOptions);

            try
            {
                // Null body again: the create-default endpoints receive no input from the client.
                var response = await SendRequestObject(HttpMethod.Post, url, null, options, _json).ConfigureAwait(false);
                // Parsed as DiaryViewEntity. An empty or mismatched reply is handled entirely
                // inside ParseResponse.
                return await ParseResponse<DiaryViewEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// SaveDiaryViewEntityAsync
        /// </summary>
        /// <param name="diaryViewEntity"></param>
        /// <returns>DiaryViewEntity</returns>
        public async Task<DiaryViewEntity> SaveDiaryViewEntityAsync(DiaryViewEntity diaryViewEntity, RequestOptions requestOptions = null)
        {
            // Save endpoint for diary views, following the same bare-entity pattern as
            // SaveConfigurableScreenDeltaAsync.
            var url = _config.BaseUrl + _basePath + "SaveDiaryViewEntity";

            var options = Merge(requestOptions);

            try
            {
                // diaryViewEntity is posted directly as the body. A null argument is not rejected
                // here and is passed on as a null body.
                var response = await SendRequestObject(HttpMethod.Post, url, diaryViewEntity, options, _json).ConfigureAwait(false);
                // The server's copy of the entity is returned to the caller, read from the reply
                // rather than taken from the argument.
                return await ParseResponse<DiaryViewEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// DeleteDiaryViewEntityAsync
        /// </summary>
        /// <param name="diaryViewEntityId"></param>
        public async Task DeleteDiaryViewEntityAsync(int diaryViewEntityId, RequestOptions requestOptions = null)
        {
            // As with the screen-delta delete, the id appears in the query string; for id 7 the
            // URL ends in "DeleteDiaryViewEntity?diaryViewEntityId=7".
            var url = _config.BaseUrl + _basePath + "DeleteDiaryViewEntity?diaryViewEntityId=" + diaryViewEntityId;

            var options = Merge(requestOptions);

            // The body repeats the id under DiaryViewEntityId, so both channels always hold the
            // same value.
            var request = new
            {
                DiaryViewEntityId = diaryViewEntityId
            };

            try
            {
                // Only the outcome of the send matters here; no reply content is read.
                await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
            }
            finally
            {
                // Reached whether the delete succeeded or threw, with the caller's original
                // options.
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// CreateDefaultSystemEventEntityAsync
        /// </summary>
        /// <returns>SystemEventEntity</returns>
        public async Task<SystemEventEntity> CreateDefaultSystemEventEntityAsync(RequestOptions requestOptions = null)
        {
            // Third create-default call; no argument, only the action name changes.
            var url = _config.BaseUrl + _basePath + "CreateDefaultSystemEventEntity";

            var options = Merge(requestOptions);

            try
            {
                // Null body, as in the other create-default methods.
                var response = await SendRequestObject(HttpMethod.Post, url, null, options, _json).ConfigureAwait(false);
                // The result type here is SystemEventEntity; the request path is otherwise
                // identical to the two create-default methods above.
                return await ParseResponse<SystemEventEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// SaveSystemEventEntityAsync
        /// </summary>
        /// <param name="systemEventEntity"></param>
        /// <returns>SystemEventEntity</returns>
        public async Task<SystemEventEntity> SaveSystemEventEntityAsync(SystemEventEntity systemEventEntity, RequestOptions requestOptions = null)
        {
            // Bare-entity save for system events.
            var url = _config.BaseUrl + _basePath + "SaveSystemEventEntity";

            var options = Merge(requestOptions);

            try
            {
                // systemEventEntity becomes the whole body without a wrapper object.
                var response = await SendRequestObject(HttpMethod.Post, url, systemEventEntity, options, _json).ConfigureAwait(false);
                // The returned entity is deserialized from the reply.
                return await ParseResponse<SystemEventEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// DeleteSystemEventEntityAsync
        /// </summary>
        /// <param name="systemEventEntityId"></param>
        public async Task DeleteSystemEventEntityAsync(int systemEventEntityId, RequestOptions requestOptions = null)
        {
            // Id carried in the query string; for id 3 the URL ends in
            // "DeleteSystemEventEntity?systemEventEntityId=3".
            var url = _config.BaseUrl + _basePath + "DeleteSystemEventEntity?systemEventEntityId=" + systemEventEntityId;

            var options = Merge(requestOptions);

            // The same id is duplicated into the body under SystemEventEntityId.
            var request = new
            {
                SystemEventEntityId = systemEventEntityId
            };

            try
            {
                // No value is parsed; completion of the task signals the send finished.
                await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// GetConfigurableScreenDeltaAsync
        /// </summary>
        /// <param name="configurableScreenDeltaId"></param>
        /// <returns>ConfigurableScreenDelta</returns>
        public async Task<ConfigurableScreenDelta> GetConfigurableScreenDeltaAsync(int configurableScreenDeltaId, RequestOptions requestOptions = null)
        {
            // Unlike the deletes, this read sends the id only in the query string. For id 42 the
            // URL ends in "GetConfigurableScreenDelta?configurableScreenDeltaId=42".
            var url = _config.BaseUrl + _basePath + "GetConfigurableScreenDelta?configurableScreenDeltaId=" + configurableScreenDeltaId;

            var options = Merge(requestOptions);

            // Declared as object because an implicitly typed var cannot be initialized from a bare
            // null literal. It stays null, so no body is posted.
            object request = null;

            try
            {
                // The null request is passed to the same SendRequestObject call used elsewhere.
                var response = await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
                // The single ConfigurableScreenDelta is read from the reply.
                return await ParseResponse<ConfigurableScreenDelta>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// GetScreenConfigurationDeltasAsync
        /// </summary>
        public async Task<string> GetScreenConfigurationDeltasAsync(RequestOptions requestOptions = null)
        {
            // No arguments; the action name alone selects the data.
            var url = _config.BaseUrl + _basePath + "GetScreenConfigurationDeltas";

            var options = Merge(requestOptions);

            // An instance with no properties assigned is posted instead of null. The body is
            // therefore the serialized request type, not the empty body that the create-default
            // methods send.
            var request = new Configuration_GetScreenConfigurationDeltasRequest
            {
            };

            try
            {
                // Same posting path as the other methods, with the empty request object.
                var response = await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
                // The reply is parsed as a plain string rather than a typed array. Any structure
                // inside that string is left for the caller to interpret.
                return await ParseResponse<string>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// GetScreenConfigurationDeltaAsync
        /// </summary>
        /// <param name="deltaType"></param>
        /// <param name="deltaState"></param>
        public async Task<string> GetScreenConfigurationDeltaAsync(DeltaType deltaType, DeltaState deltaState, RequestOptions requestOptions = null)
        {
            // Endpoint name only; both filter values travel in the body.
            var url = _config.BaseUrl + _basePath + "GetScreenConfigurationDelta";

            var options = Merge(requestOptions);

            // Both enum values are copied in without validation, so any value, including a cast
            // number with no named member, is sent as is.
            var request = new Configuration_GetScreenConfigurationDeltaRequest
            {
                DeltaType = deltaType,
                DeltaState = deltaState
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
                // Result is a string, not a typed delta.
                return await ParseResponse<string>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// GetConfigurableScreenDeltasByDeltaAsync
        /// </summary>
        /// <param name="configurableScreenDelta"></param>
        /// <returns>ConfigurableScreenDelta[]</returns>
        public async Task<ConfigurableScreenDelta[]> GetConfigurableScreenDeltasByDeltaAsync(ConfigurableScreenDelta configurableScreenDelta, RequestOptions requestOptions = null)
        {
            // The whole delta serves as the search key.
            var url = _config.BaseUrl + _basePath + "GetConfigurableScreenDeltasByDelta";

            var options = Merge(requestOptions);

            // Here the delta is wrapped as the ConfigurableScreenDelta property of a request
            // object, unlike the bare body posted by SaveConfigurableScreenDeltaAsync.
            var request = new Configuration_GetConfigurableScreenDeltasByDeltaRequest
            {
                ConfigurableScreenDelta = configurableScreenDelta
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
                // Parsed as an array. Whether no matches arrive as an empty array or as null
                // depends on the reply and on ParseResponse.
                return await ParseResponse<ConfigurableScreenDelta[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// GetConfigurableScreenDeltasByQueryAsync
        /// </summary>
        /// <param name="deltaQuery"></param>
        /// <returns>ConfigurableScreenDelta[]</returns>
        public async Task<ConfigurableScreenDelta[]> GetConfigurableScreenDeltasByQueryAsync(DeltaQuery deltaQuery, RequestOptions requestOptions = null)
        {
            // Query-driven variant of the lookup above, with the same result type.
            var url = _config.BaseUrl + _basePath + "GetConfigurableScreenDeltasByQuery";

            var options = Merge(requestOptions);

            // The DeltaQuery is wrapped as a property and not posted bare; a null deltaQuery is
            // forwarded unchecked.
            var request = new Configuration_GetConfigurableScreenDeltasByQueryRequest
            {
                DeltaQuery = deltaQuery
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
                // Array result, handled the same way as GetConfigurableScreenDeltasByDeltaAsync.
                return await ParseResponse<ConfigurableScreenDelta[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// RebuildUdefDeltasAsync
        /// </summary>
        public async Task RebuildUdefDeltasAsync(RequestOptions requestOptions = null)
        {
            // Rebuild call with no inputs and no result.
            var url = _config.BaseUrl + _basePath + "RebuildUdefDeltas";

            var options = Merge(requestOptions);

            // An empty request object is posted rather than null.
            var request = new Configuration_RebuildUdefDeltasRequest
            {
            };

            try
            {
                // The response is ignored; awaiting it only makes the task complete after the
                // send.
                await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// RebuildWebpanelDeltasAsync
        /// </summary>
        public async Task RebuildWebpanelDeltasAsync(RequestOptions requestOptions = null)
        {
            // Counterpart to RebuildUdefDeltasAsync with its own action name and request type.
            var url = _config.BaseUrl + _basePath + "RebuildWebpanelDeltas";

            var options = Merge(requestOptions);

            // Empty request object, as for the Udef rebuild.
            var request = new Configuration_RebuildWebpanelDeltasRequest
            {
            };

            try
            {
                // No reply content is read.
                await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// SaveAndPublishAsync
        /// </summary>
        /// <param name="configurableScreenDelta"></param>
        /// <returns>ConfigurableScreenDelta</returns>
        public async Task<ConfigurableScreenDelta> SaveAndPublishAsync(ConfigurableScreenDelta configurableScreenDelta, RequestOptions requestOptions = null)
        {
            // One call covers both saving and publishing.
            var url = _config.BaseUrl + _basePath + "SaveAndPublish";

            var options = Merge(requestOptions);

            // Wraps the delta as a ConfigurableScreenDelta property. This gives a different body
            // shape from SaveConfigurableScreenDeltaAsync, which posts the delta unwrapped.
            var request = new Configuration_SaveAndPublishRequest
            {
                ConfigurableScreenDelta = configurableScreenDelta
            };

            try
            {
                // Posted through the same path as every other method.
                var response = await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
                // Returns the delta as the reply describes it after the call.
                return await ParseResponse<ConfigurableScreenDelta>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// GetApplicationConfigurationAsync
        /// </summary>
        /// <param name="application"></param>
        /// <param name="instance"></param>
        public async Task<string> GetApplicationConfigurationAsync(string application, string instance, RequestOptions requestOptions = null)
        {
            // Application and instance select the configuration; both go in the body, not the URL.
            var url = _config.BaseUrl + _basePath + "GetApplicationConfiguration";

            var options = Merge(requestOptions);

            // Strings are copied without null or empty checks.
            var request = new Configuration_GetApplicationConfigurationRequest
            {
                Application = application,
                Instance = instance
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
                // The configuration arrives as a single string.
                return await ParseResponse<string>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// GetPageConfigurationAsync
        /// </summary>
        /// <param name="application"></param>
        /// <param name="instance"></param>
        /// <param name="page"></param>
        public async Task<string> GetPageConfigurationAsync(string application, string instance, string page, RequestOptions requestOptions = null)
        {
            // Adds a page name to the application and instance pair.
            var url = _config.BaseUrl + _basePath + "GetPageConfiguration";

            var options = Merge(requestOptions);

            // Three strings forwarded unchecked; the same field set as
            // GetRefreshedPageConfigurationAsync but a different endpoint.
            var request = new Configuration_GetPageConfigurationRequest
            {
                Application = application,
                Instance = instance,
                Page = page
            };

            try
            {
                // Posted with the request object.
                var response = await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
                // String result.
                return await ParseResponse<string>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// GetObjectMappingAsync
        /// </summary>
        /// <param name="application"></param>
        /// <param name="instance"></param>
        public async Task<string> GetObjectMappingAsync(string application, string instance, RequestOptions requestOptions = null)
        {
            // Same application and instance inputs as GetApplicationConfigurationAsync, aimed at a
            // different endpoint.
            var url = _config.BaseUrl + _basePath + "GetObjectMapping";

            var options = Merge(requestOptions);

            // Body fields mirror the two parameters one to one.
            var request = new Configuration_GetObjectMappingRequest
            {
                Application = application,
                Instance = instance
            };

            try
            {
                // String result, like the other configuration reads.
                var response = await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
                return await ParseResponse<string>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// GetFilterListAsync
        /// </summary>
        /// <param name="application"></param>
        /// <param name="instance"></param>
        public async Task<string> GetFilterListAsync(string application, string instance, RequestOptions requestOptions = null)
        {
            // Another application and instance lookup.
            var url = _config.BaseUrl + _basePath + "GetFilterList";

            var options = Merge(requestOptions);

            // Same two-field body as GetObjectMappingAsync, under its own request type.
            var request = new Configuration_GetFilterListRequest
            {
                Application = application,
                Instance = instance
            };

            try
            {
                // Returns the filter list as a string.
                var response = await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
                return await ParseResponse<string>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// ClearConfigurationCacheAsync
        /// </summary>
        /// <param name="application"></param>
        /// <param name="instance"></param>
        /// <param name="forAllAssociates"></param>
        public async Task ClearConfigurationCacheAsync(string application, string instance, bool forAllAssociates, RequestOptions requestOptions = null)
        {
            // Cache clear with no returned value.
            var url = _config.BaseUrl + _basePath + "ClearConfigurationCache";

            var options = Merge(requestOptions);

            // forAllAssociates is a plain bool in the body; false and true are both always sent,
            // since a bool has no unset state.
            var request = new Configuration_ClearConfigurationCacheRequest
            {
                Application = application,
                Instance = instance,
                ForAllAssociates = forAllAssociates
            };

            try
            {
                // The response is discarded; the task only reports that the send completed or
                // threw.
                await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// GetAnyConfigurationAsync
        /// </summary>
        /// <param name="application"></param>
        /// <param name="instance"></param>
        /// <param name="item"></param>
        /// <param name="type"></param>
        public async Task<string> GetAnyConfigurationAsync(string application, string instance, string item, string type, RequestOptions requestOptions = null)
        {
            // General lookup keyed by four strings.
            var url = _config.BaseUrl + _basePath + "GetAnyConfiguration";

            var options = Merge(requestOptions);

            // All four strings are passed through without checks, including null.
            var request = new Configuration_GetAnyConfigurationRequest
            {
                Application = application,
                Instance = instance,
                Item = item,
                Type = type
            };

            // Await both steps inside the try so Finally follows them.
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
        /// GetEMarketingUrlAsync
        /// </summary>
        /// <param name="language"></param>
        public async Task<string> GetEMarketingUrlAsync(string language, RequestOptions requestOptions = null)
        {
            // Single-argument URL lookup.
            var url = _config.BaseUrl + _basePath + "GetEMarketingUrl";

            var options = Merge(requestOptions);

            // The language string goes in the body as Language.
            var request = new Configuration_GetEMarketingUrlRequest
            {
                Language = language
            };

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
        /// GetCsProgramUrlAsync
        /// </summary>
        /// <param name="language"></param>
        /// <param name="programName"></param>
        /// <param name="action"></param>
        /// <param name="extraParameters"></param>
        public async Task<string> GetCsProgramUrlAsync(string language, string programName, string action, string extraParameters, RequestOptions requestOptions = null)
        {
            // Four-string request, the same field set as GetCSAuthUrlAsync.
            var url = _config.BaseUrl + _basePath + "GetCsProgramUrl";

            var options = Merge(requestOptions);

            // The fields are copied verbatim; extraParameters is not parsed or encoded here.
            var request = new Configuration_GetCsProgramUrlRequest
            {
                Language = language,
                ProgramName = programName,
                Action = action,
                ExtraParameters = extraParameters
            };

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
        /// GetCSAuthUrlAsync
        /// </summary>
        /// <param name="language"></param>
        /// <param name="programName"></param>
        /// <param name="action"></param>
        /// <param name="extraParameters"></param>
        public async Task<string> GetCSAuthUrlAsync(string language, string programName, string action, string extraParameters, RequestOptions requestOptions = null)
        {
            // Same inputs as GetCsProgramUrlAsync, sent to a different endpoint.
            var url = _config.BaseUrl + _basePath + "GetCSAuthUrl";

            var options = Merge(requestOptions);

            // Identical field assignment to the previous request type.
            var request = new Configuration_GetCSAuthUrlRequest
            {
                Language = language,
                ProgramName = programName,
                Action = action,
                ExtraParameters = extraParameters
            };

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
        /// GetCSRegistryValueAsync
        /// </summary>
        /// <param name="entry"></param>
        public async Task<string> GetCSRegistryValueAsync(int entry, RequestOptions requestOptions = null)
        {
            // The integer entry selects the value.
            var url = _config.BaseUrl + _basePath + "GetCSRegistryValue";

            var options = Merge(requestOptions);

            // Entry is sent in the body as a number; no range check is applied.
            var request = new Configuration_GetCSRegistryValueRequest
            {
                Entry = entry
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
                // The value is returned as a string regardless of what the entry holds.
                return await ParseResponse<string>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// GetCSWwwFolderAsync
        /// </summary>
        public async Task<string> GetCSWwwFolderAsync(RequestOptions requestOptions = null)
        {
            // No inputs.
            var url = _config.BaseUrl + _basePath + "GetCSWwwFolder";

            var options = Merge(requestOptions);

            // Empty request object rather than null.
            var request = new Configuration_GetCSWwwFolderRequest
            {
            };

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
        /// GetRefreshedPageConfigurationAsync
        /// </summary>
        /// <param name="application"></param>
        /// <param name="instance"></param>
        /// <param name="page"></param>
        public async Task<string> GetRefreshedPageConfigurationAsync(string application, string instance, string page, RequestOptions requestOptions = null)
        {
            // Same inputs as GetPageConfigurationAsync but a separate endpoint name.
            var url = _config.BaseUrl + _basePath + "GetRefreshedPageConfiguration";

            var options = Merge(requestOptions);

            // Three-string body matching the page configuration request.
            var request = new Configuration_GetRefreshedPageConfigurationRequest
            {
                Application = application,
                Instance = instance,
                Page = page
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
                // String result, like GetPageConfigurationAsync.
                return await ParseResponse<string>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// GetWwwUrlAsync
        /// </summary>
        /// <param name="client"></param>
        public async Task<string> GetWwwUrlAsync(string client, RequestOptions requestOptions = null)
        {
            // Client name passed in the body.
            var url = _config.BaseUrl + _basePath + "GetWwwUrl";

            var options = Merge(requestOptions);

            // client is forwarded unchecked.
            var request = new Configuration_GetWwwUrlRequest
            {
                Client = client
            };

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
        /// GetHelpDispatcherUrlAsync
        /// </summary>
        public async Task<string> GetHelpDispatcherUrlAsync(RequestOptions requestOptions = null)
        {
            // No inputs.
            var url = _config.BaseUrl + _basePath + "GetHelpDispatcherUrl";

            var options = Merge(requestOptions);

            // Empty request object posted.
            var request = new Configuration_GetHelpDispatcherUrlRequest
            {
            };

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
        /// GetWwwUrlForSMWebAsync
        /// </summary>
        public async Task<string> GetWwwUrlForSMWebAsync(RequestOptions requestOptions = null)
        {
            // No inputs.
            var url = _config.BaseUrl + _basePath + "GetWwwUrlForSMWeb";

            var options = Merge(requestOptions);

            // Empty request object.
            var request = new Configuration_GetWwwUrlForSMWebRequest
            {
            };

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
        /// GetCsCgiUrlInternalAsync
        /// </summary>
        public async Task<string> GetCsCgiUrlInternalAsync(RequestOptions requestOptions = null)
        {
            // No inputs.
            var url = _config.BaseUrl + _basePath + "GetCsCgiUrlInternal";

            var options = Merge(requestOptions);

            // Empty request object.
            var request = new Configuration_GetCsCgiUrlInternalRequest
            {
            };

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
        /// GetCRMUrlAsync
        /// </summary>
        /// <param name="soProtocol"></param>
        /// <param name="currents"></param>
        /// <param name="frameless"></param>
        public async Task<string> GetCRMUrlAsync(string soProtocol, string currents, bool frameless, RequestOptions requestOptions = null)
        {
            // Three inputs, two strings and a flag.
            var url = _config.BaseUrl + _basePath + "GetCRMUrl";

            var options = Merge(requestOptions);

            // Frameless is a bool and is always present in the body; the strings may be null.
            var request = new Configuration_GetCRMUrlRequest
            {
                SoProtocol = soProtocol,
                Currents = currents,
                Frameless = frameless
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
                // String result.
                return await ParseResponse<string>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// GetEmailNumberOfDaysAsync
        /// </summary>
        public async Task<int> GetEmailNumberOfDaysAsync(RequestOptions requestOptions = null)
        {
            // No inputs; the result is a number.
            var url = _config.BaseUrl + _basePath + "GetEmailNumberOfDays";

            var options = Merge(requestOptions);

            var request = new Configuration_GetEmailNumberOfDaysRequest
            {
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
                // Parsed as int rather than string, so a non-numeric reply fails inside
                // ParseResponse instead of reaching the caller.
                return await ParseResponse<int>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// GetCustomerUrlAsync
        /// </summary>
        public async Task<string> GetCustomerUrlAsync(RequestOptions requestOptions = null)
        {
            // No inputs.
            var url = _config.BaseUrl + _basePath + "GetCustomerUrl";

            var options = Merge(requestOptions);

            // Empty request object.
            var request = new Configuration_GetCustomerUrlRequest
            {
            };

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
        /// GetDiaryViewEntityAsync
        /// </summary>
        /// <param name="diaryViewEntityId"></param>
        /// <returns>DiaryViewEntity</returns>
        public async Task<DiaryViewEntity> GetDiaryViewEntityAsync(int diaryViewEntityId, RequestOptions requestOptions = null)
        {
            // Id only in the query string; for id 5 the URL ends in
            // "GetDiaryViewEntity?diaryViewEntityId=5".
            var url = _config.BaseUrl + _basePath + "GetDiaryViewEntity?diaryViewEntityId=" + diaryViewEntityId;

            var options = Merge(requestOptions);

            // A null body, typed as object for the same reason as in
            // GetConfigurableScreenDeltaAsync.
            object request = null;

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
                // A single DiaryViewEntity is read from the reply.
                return await ParseResponse<DiaryViewEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// GetSystemEventEntityAsync
        /// </summary>
        /// <param name="systemEventEntityId"></param>
        /// <returns>SystemEventEntity</returns>
        public async Task<SystemEventEntity> GetSystemEventEntityAsync(int systemEventEntityId, RequestOptions requestOptions = null)
        {
            // Query-string id, the same pattern as the other single-entity reads.
            var url = _config.BaseUrl + _basePath + "GetSystemEventEntity?systemEventEntityId=" + systemEventEntityId;

            var options = Merge(requestOptions);

            // No body is sent.
            object request = null;

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
                // SystemEventEntity result.
                return await ParseResponse<SystemEventEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// ExistsSystemEventAsync
        /// </summary>
        /// <param name="key"></param>
        /// <returns>Boolean</returns>
        public async Task<bool> ExistsSystemEventAsync(string key, RequestOptions requestOptions = null)
        {
            // The key travels in the body, not the URL.
            var url = _config.BaseUrl + _basePath + "ExistsSystemEvent";

            var options = Merge(requestOptions);

            // A null key is forwarded without a check.
            var request = new Configuration_ExistsSystemEventRequest
            {
                Key = key
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
                // Parsed as bool, so the caller gets a plain true or false from the reply.
                return await ParseResponse<bool>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// GetWindowPosSizeAsync
        /// </summary>
        /// <param name="windowPosSizeId"></param>
        /// <returns>WindowPosSize</returns>
        public async Task<WindowPosSize> GetWindowPosSizeAsync(int windowPosSizeId, RequestOptions requestOptions = null)
        {
            // Query-string id; for id 9 the URL ends in "GetWindowPosSize?windowPosSizeId=9".
            var url = _config.BaseUrl + _basePath + "GetWindowPosSize?windowPosSizeId=" + windowPosSizeId;

            var options = Merge(requestOptions);

            // Null body, as in the other id-in-URL reads.
            object request = null;

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
                // A single WindowPosSize result.
                return await ParseResponse<WindowPosSize>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// SaveWindowPosSizeAsync
        /// </summary>
        /// <param name="windowPosSize"></param>
        /// <returns>WindowPosSize</returns>
        public async Task<WindowPosSize> SaveWindowPosSizeAsync(WindowPosSize windowPosSize, RequestOptions requestOptions = null)
        {
            // Unlike the other saves of single entities, this one wraps the entity.
            var url = _config.BaseUrl + _basePath + "SaveWindowPosSize";

            var options = Merge(requestOptions);

            // The entity is placed in a WindowPosSize property, so the body is one level deeper
            // than in SaveDiaryViewEntityAsync.
            var request = new Configuration_SaveWindowPosSizeRequest
            {
                WindowPosSize = windowPosSize
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
                // The returned WindowPosSize is read from the reply.
                return await ParseResponse<WindowPosSize>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// DeleteWindowPosSizeAsync
        /// </summary>
        /// <param name="windowPosSizeId"></param>
        public async Task DeleteWindowPosSizeAsync(int windowPosSizeId, RequestOptions requestOptions = null)
        {
            // Unlike the other deletes, no id is appended to the URL; the id reaches the server
            // only through the body below.
            var url = _config.BaseUrl + _basePath + "DeleteWindowPosSize";

            var options = Merge(requestOptions);

            // The sole carrier of the id for this delete.
            var request = new Configuration_DeleteWindowPosSizeRequest
            {
                WindowPosSizeId = windowPosSizeId
            };

            try
            {
                // Reply ignored; the task only reflects the send.
                await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// GetWindowPosSizeListAsync
        /// </summary>
        /// <param name="windowPosSizeIds"></param>
        /// <returns>WindowPosSize[]</returns>
        public async Task<WindowPosSize[]> GetWindowPosSizeListAsync(int[] windowPosSizeIds, RequestOptions requestOptions = null)
        {
            // Batch read of several records by id.
            var url = _config.BaseUrl + _basePath + "GetWindowPosSizeList";

            var options = Merge(requestOptions);

            // The int array itself is the body, with no wrapper object. An empty array is posted
            // as is, and a null array gives a null body.
            var request = windowPosSizeIds;

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
                // The result is an array of WindowPosSize read from the reply. Its length and
                // order are whatever the server returns, not tied to the ids passed.
                return await ParseResponse<WindowPosSize[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// GetMyWindowPosSizesAsync
        /// </summary>
        /// <returns>WindowPosSize[]</returns>
        public async Task<WindowPosSize[]> GetMyWindowPosSizesAsync(RequestOptions requestOptions = null)
        {
            // No inputs; the set returned depends on the server side of the call.
            var url = _config.BaseUrl + _basePath + "GetMyWindowPosSizes";

            var options = Merge(requestOptions);

            // Empty request object posted.
            var request = new Configuration_GetMyWindowPosSizesRequest
            {
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
                return await ParseResponse<WindowPosSize[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// GetWindowPosSizesOnPersonIdAsync
        /// </summary>
        /// <param name="personId"></param>
        /// <returns>WindowPosSize[]</returns>
        public async Task<WindowPosSize[]> GetWindowPosSizesOnPersonIdAsync(int personId, RequestOptions requestOptions = null)
        {
            // Person id sent in the body.
            var url = _config.BaseUrl + _basePath + "GetWindowPosSizesOnPersonId";

            var options = Merge(requestOptions);

            // No range check on personId; zero and negative values are sent unchanged.
            var request = new Configuration_GetWindowPosSizesOnPersonIdRequest
            {
                PersonId = personId
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
                // Array result.
                return await ParseResponse<WindowPosSize[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// GetWindowPosSizesOnAssociateIdAsync
        /// </summary>
        /// <param name="associateId"></param>
        /// <returns>WindowPosSize[]</returns>
        public async Task<WindowPosSize[]> GetWindowPosSizesOnAssociateIdAsync(int associateId, RequestOptions requestOptions = null)
        {
            // Associate id sent in the body.
            var url = _config.BaseUrl + _basePath + "GetWindowPosSizesOnAssociateId";

            var options = Merge(requestOptions);

            // associateId is forwarded unchanged.
            var request = new Configuration_GetWindowPosSizesOnAssociateIdRequest
            {
                AssociateId = associateId
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
                // Array result, like the person-based lookup.
                return await ParseResponse<WindowPosSize[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// SaveWindowPosSizesAsync
        /// </summary>
        /// <param name="windowPosSizes"></param>
        /// <returns>WindowPosSize[]</returns>
        public async Task<WindowPosSize[]> SaveWindowPosSizesAsync(WindowPosSize[] windowPosSizes, RequestOptions requestOptions = null)
        {
            // Batch save of several records in one request.
            var url = _config.BaseUrl + _basePath + "SaveWindowPosSizes";

            var options = Merge(requestOptions);

            // The array is wrapped as WindowPosSizes, unlike GetWindowPosSizeListAsync, which
            // posts its array bare.
            var request = new Configuration_SaveWindowPosSizesRequest
            {
                WindowPosSizes = windowPosSizes
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, options, _json).ConfigureAwait(false);
                // Returns the array read from the reply. It is separate from the array passed in,
                // and its length is not checked against the input.
                return await ParseResponse<WindowPosSize[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        #endregion
    }
}
