namespace ZenreTix.WebApi.Agents {
  using Microsoft.Extensions.Logging;
  using Microsoft.IdentityModel.JsonWebTokens;
  using Newtonsoft.Json;
  using System;
  using System.Net.Http;
  using System.Net.Http.Headers;
  using System.Threading.Tasks;
  using ZenreTix.WebApi.Data;

  /// <summary>
  /// Each public method here follows one pattern. It builds the URL, merges the per-call options,
  /// sends a POST, parses the reply when there is one, and calls Finally in a finally block. A new
  /// endpoint should keep the same shape so that Finally still runs on every exit path.
  /// </summary>
  public class CustomerServiceAgent : AgentBase, ICustomerServiceAgent, IDisposable {

    /// <summary>
    /// The path is joined to _config.BaseUrl by plain string concatenation and no separator is
    /// added. BaseUrl therefore has to end where "v1/..." can follow directly. For example, "api/"
    /// plus this path plus "GetSmsConfig" gives "api/v1/Agents/CustomerService/GetSmsConfig".
    /// </summary>
    private string _basePath = "v1/Agents/CustomerService/";

    public CustomerServiceAgent(System.Net.Http.HttpClient httpClient) : base("", httpClient) { }

    public CustomerServiceAgent(WebApiOptions options, System.Net.Http.HttpClient httpClient = null) : base(options, httpClient) { }

    #region CreateDefaultCustomerCenterConfig

    /// <summary>
    /// Create default CustomerCenterConfig.
    /// </summary>   
    /// <param name="requestOptions">Optional requestOptions.</param>
    /// <returns>Success</returns>
    /// <response code="200">Success</response>
    public async Task<ZenreTix.WebApi.Data.CustomerCenterConfig> CreateDefaultCustomerCenterConfigAsync(RequestOptions requestOptions = null) {
      var url_ = _config.BaseUrl + _basePath + "CreateDefaultCustomerCenterConfig";

      // Merge runs before the try block, so an exception thrown by Merge itself skips the Finally
      // call below.
      var options_ = Merge(requestOptions);
      try {

        // The Create-default endpoints send no body at all (default for the object parameter). The
        // server supplies every value of the returned entity.
        var response_ = await SendRequestObject(HttpMethod.Post, url_, default, options_, _json).ConfigureAwait(false);
        return await ParseResponse<ZenreTix.WebApi.Data.CustomerCenterConfig>(response_).ConfigureAwait(false);
      } finally {
        // Finally receives the caller's original requestOptions, not the merged options_. It runs
        // whether SendRequestObject or ParseResponse succeeds or throws.
        Finally(requestOptions);
      }
    }
    #endregion

    #region SaveCustomerCenterConfig

    /// <summary>
    /// Save CustomerCenterConfig.
    /// </summary>   
    /// <param name="requestOptions">Optional requestOptions.</param>
    /// <returns>Success</returns>
    /// <response code="200">Success</response>
    public async Task<ZenreTix.WebApi.Data.CustomerCenterConfig> SaveCustomerCenterConfigAsync(ZenreTix.WebApi.Data.CustomerCenterConfig customerCenterConfig, RequestOptions requestOptions = null) {
      var url_ = _config.BaseUrl + _basePath + "SaveCustomerCenterConfig";

      var options_ = Merge(requestOptions);
      try {

        // The whole config object is the body itself, not wrapped in a request type. The returned
        // instance is what the server saved, so callers should use it instead of the object they
        // passed in.
        var response_ = await SendRequestObject(HttpMethod.Post, url_, customerCenterConfig, options_, _json).ConfigureAwait(false);
        return await ParseResponse<ZenreTix.WebApi.Data.CustomerCenterConfig>(response_).ConfigureAwait(false);
      } finally {
        Finally(requestOptions);
      }
    }
    #endregion

    #region DeleteCustomerCenterConfig

    /// <summary>
    /// Delete CC config by id.
    /// </summary>   
    /// <param name="requestOptions">Optional requestOptions.</param>
    /// <returns>Success</returns>
    /// <response code="200">Success</response>
    public async Task DeleteCustomerCenterConfigAsync(int customerCenterConfigId, RequestOptions requestOptions = null) {
      // The id is sent twice: here in the query string and again in the body object below. Both
      // must carry the same value. An int needs no URL escaping, so plain concatenation is enough.
      var url_ = _config.BaseUrl + _basePath + "DeleteCustomerCenterConfig?customerCenterConfigId=" + customerCenterConfigId;

      var options_ = Merge(requestOptions);
      // This anonymous object's member name becomes the JSON property name, so renaming
      // CustomerCenterConfigId changes what the endpoint receives.
      var obj_ = new { CustomerCenterConfigId = customerCenterConfigId };
      try {

        // No reply body is parsed for a delete. The call completes once SendRequestObject returns.
        var response_ = await SendRequestObject(HttpMethod.Post, url_, obj_, options_, _json).ConfigureAwait(false);
        ;
      } finally {
        Finally(requestOptions);
      }
    }
    #endregion

    #region CreateDefaultMailboxEntity

    /// <summary>
    /// Create MailboxEntity with default values.
    /// </summary>   
    /// <param name="requestOptions">Optional requestOptions.</param>
    /// <returns>Success</returns>
    /// <response code="200">Success</response>
    public async Task<ZenreTix.WebApi.Data.MailboxEntity> CreateDefaultMailboxEntityAsync(RequestOptions requestOptions = null) {
      var url_ = _config.BaseUrl + _basePath + "CreateDefaultMailboxEntity";

      var options_ = Merge(requestOptions);
      try {

        var response_ = await SendRequestObject(HttpMethod.Post, url_, default, options_, _json).ConfigureAwait(false);
        return await ParseResponse<ZenreTix.WebApi.Data.MailboxEntity>(response_).ConfigureAwait(false);
      } finally {
        Finally(requestOptions);
      }
    }
    #endregion

    #region SaveMailboxEntity

    /// <summary>
    /// Save MailboxEntity.
    /// </summary>   
    /// <param name="requestOptions">Optional requestOptions.</param>
    /// <returns>Success</returns>
    /// <response code="200">Success</response>
    public async Task<ZenreTix.WebApi.Data.MailboxEntity> SaveMailboxEntityAsync(ZenreTix.WebApi.Data.MailboxEntity mailboxEntity, RequestOptions requestOptions = null) {
      var url_ = _config.BaseUrl + _basePath + "SaveMailboxEntity";

      var options_ = Merge(requestOptions);
      try {

        // The entity is sent unwrapped, as with SaveCustomerCenterConfig. Use the returned entity,
        // not the argument, for any later saves.
        var response_ = await SendRequestObject(HttpMethod.Post, url_, mailboxEntity, options_, _json).ConfigureAwait(false);
        return await ParseResponse<ZenreTix.WebApi.Data.MailboxEntity>(response_).ConfigureAwait(false);
      } finally {
        Finally(requestOptions);
      }
    }
    #endregion

    #region CreateDefaultSmsConfig

    /// <summary>
    /// Create Default SMS Config.
    /// </summary>   
    /// <param name="requestOptions">Optional requestOptions.</param>
    /// <returns>Success</returns>
    /// <response code="200">Success</response>
    public async Task<ZenreTix.WebApi.Data.SmsConfig> CreateDefaultSmsConfigAsync(RequestOptions requestOptions = null) {
      var url_ = _config.BaseUrl + _basePath + "CreateDefaultSmsConfig";

      var options_ = Merge(requestOptions);
      try {

        var response_ = await SendRequestObject(HttpMethod.Post, url_, default, options_, _json).ConfigureAwait(false);
        return await ParseResponse<ZenreTix.WebApi.Data.SmsConfig>(response_).ConfigureAwait(false);
      } finally {
        Finally(requestOptions);
      }
    }
    #endregion

    #region SaveSmsConfig

    /// <summary>
    /// Save SMS Config.
    /// </summary>   
    /// <param name="requestOptions">Optional requestOptions.</param>
    /// <returns>Success</returns>
    /// <response code="200">Success</response>
    public async Task<ZenreTix.WebApi.Data.SmsConfig> SaveSmsConfigAsync(ZenreTix.WebApi.Data.SmsConfig smsConfig, RequestOptions requestOptions = null) {
      var url_ = _config.BaseUrl + _basePath + "SaveSmsConfig";

      var options_ = Merge(requestOptions);
      try {

        // The SMS config is sent unwrapped and the saved copy is returned.
        var response_ = await SendRequestObject(HttpMethod.Post, url_, smsConfig, options_, _json).ConfigureAwait(false);
        return await ParseResponse<ZenreTix.WebApi.Data.SmsConfig>(response_).ConfigureAwait(false);
      } finally {
        Finally(requestOptions);
      }
    }
    #endregion

    #region UpdateFeatureToggles

    /// <summary>
    /// Update feature toggles.
    /// </summary>   
    /// <param name="requestOptions">Optional requestOptions.</param>
    /// <returns>Success</returns>
    /// <response code="200">Success</response>
    public async Task UpdateFeatureTogglesAsync(ZenreTix.WebApi.Data.CsFeatureToggle[] featureToggles, RequestOptions requestOptions = null) {
      var url_ = _config.BaseUrl + _basePath + "UpdateFeatureToggles";

      var options_ = Merge(requestOptions);
      // The array is wrapped in a request type whose property name forms the JSON contract. A null
      // array is passed through unchanged.
      var obj_ = new ZenreTix.WebApi.Data.CustomerService_UpdateFeatureTogglesRequest() { FeatureToggles = featureToggles };
      try {

        // The reply is discarded, so a caller learns of a rejected toggle only through whatever
        // SendRequestObject does on failure.
        var response_ = await SendRequestObject(HttpMethod.Post, url_, obj_, options_, _json).ConfigureAwait(false);
        ;
      } finally {
        Finally(requestOptions);
      }
    }
    #endregion

    #region EventHandlerExists

    /// <summary>
    /// Check whether the specified event handler exists.
    /// </summary>   
    /// <param name="requestOptions">Optional requestOptions.</param>
    /// <returns>Success</returns>
    /// <response code="200">Success</response>
    public async Task<bool> EventHandlerExistsAsync(EventHandlerType eventHandlerType, RequestOptions requestOptions = null) {
      var url_ = _config.BaseUrl + _basePath + "EventHandlerExists";

      var options_ = Merge(requestOptions);
      // The enum value is serialized by the _json settings. Changing how enums are written there
      // changes what this endpoint receives.
      var obj_ = new ZenreTix.WebApi.Data.CustomerService_EventHandlerExistsRequest() { EventHandlerType = eventHandlerType };
      try {

        var response_ = await SendRequestObject(HttpMethod.Post, url_, obj_, options_, _json).ConfigureAwait(false);
        return await ParseResponse<bool>(response_).ConfigureAwait(false);
      } finally {
        Finally(requestOptions);
      }
    }
    #endregion

    #region CreateSession

    /// <summary>
    /// Create a new Session key.
    /// </summary>   
    /// <param name="requestOptions">Optional requestOptions.</param>
    /// <returns>Success</returns>
    /// <response code="200">Success</response>
    public async Task<ZenreTix.WebApi.Data.CsSessionKey> CreateSessionAsync(string remoteIp, RequestOptions requestOptions = null) {
      var url_ = _config.BaseUrl + _basePath + "CreateSession";

      var options_ = Merge(requestOptions);
      // remoteIp is forwarded as given, with no parsing or validation on this side.
      var obj_ = new ZenreTix.WebApi.Data.CustomerService_CreateSessionRequest() { RemoteIp = remoteIp };
      try {

        // The returned session key is the value that SessionIsValidAsync later expects as
        // csSessionKey.
        var response_ = await SendRequestObject(HttpMethod.Post, url_, obj_, options_, _json).ConfigureAwait(false);
        return await ParseResponse<ZenreTix.WebApi.Data.CsSessionKey>(response_).ConfigureAwait(false);
      } finally {
        Finally(requestOptions);
      }
    }
    #endregion

    #region RemoveSession

    /// <summary>
    /// Remove Session.
    /// </summary>   
    /// <param name="requestOptions">Optional requestOptions.</param>
    /// <returns>Success</returns>
    /// <response code="200">Success</response>
    public async Task RemoveSessionAsync(int loginId, RequestOptions requestOptions = null) {
      var url_ = _config.BaseUrl + _basePath + "RemoveSession";

      var options_ = Merge(requestOptions);
      // A session is removed by login id, not by the key returned from CreateSessionAsync.
      var obj_ = new ZenreTix.WebApi.Data.CustomerService_RemoveSessionRequest() { LoginId = loginId };
      try {

        var response_ = await SendRequestObject(HttpMethod.Post, url_, obj_, options_, _json).ConfigureAwait(false);
        ;
      } finally {
        Finally(requestOptions);
      }
    }
    #endregion

    #region SessionIsValid

    /// <summary>
    /// Check whether the Session is valid.
    /// </summary>   
    /// <param name="requestOptions">Optional requestOptions.</param>
    /// <returns>Success</returns>
    /// <response code="200">Success</response>
    public async Task<bool> SessionIsValidAsync(string csSessionKey, RequestOptions requestOptions = null) {
      var url_ = _config.BaseUrl + _basePath + "SessionIsValid";

      var options_ = Merge(requestOptions);
      // The key is passed as a plain string. A null or empty value is sent unchanged and the
      // server decides the result.
      var obj_ = new ZenreTix.WebApi.Data.CustomerService_SessionIsValidRequest() { CsSessionKey = csSessionKey };
      try {

        var response_ = await SendRequestObject(HttpMethod.Post, url_, obj_, options_, _json).ConfigureAwait(false);
        return await ParseResponse<bool>(response_).ConfigureAwait(false);
      } finally {
        Finally(requestOptions);
      }
    }
    #endregion

    #region HasChatNotify

    /// <summary>
    ///  Check whether there are any chat notifications in the events queue.
    /// </summary>   
    /// <param name="requestOptions">Optional requestOptions.</param>
    /// <returns>Success</returns>
    /// <response code="200">Success</response>
    public async Task<bool> HasChatNotifyAsync(RequestOptions requestOptions = null) {
      var url_ = _config.BaseUrl + _basePath + "HasChatNotify";

      var options_ = Merge(requestOptions);
      // This request type has no members set here. It is still sent as an object body, unlike the
      // Get-by-id calls that send null.
      var obj_ = new ZenreTix.WebApi.Data.CustomerService_HasChatNotifyRequest();
      try {

        var response_ = await SendRequestObject(HttpMethod.Post, url_, obj_, options_, _json).ConfigureAwait(false);
        return await ParseResponse<bool>(response_).ConfigureAwait(false);
      } finally {
        Finally(requestOptions);
      }
    }
    #endregion

    #region CheckSymmetricEncryption

    /// <summary>
    /// Check if the encrypted string can be successfully decrypted.
    /// </summary>   
    /// <param name="requestOptions">Optional requestOptions.</param>
    /// <returns>Success</returns>
    /// <response code="200">Success</response>
    public async Task<string> CheckSymmetricEncryptionAsync(string encryptedString, RequestOptions requestOptions = null) {
      var url_ = _config.BaseUrl + _basePath + "CheckSymmetricEncryption";

      var options_ = Merge(requestOptions);
      // The string is sent unchanged. The reply is the string result returned by the server.
      var obj_ = new ZenreTix.WebApi.Data.CustomerService_CheckSymmetricEncryptionRequest() { EncryptedString = encryptedString };
      try {

        var response_ = await SendRequestObject(HttpMethod.Post, url_, obj_, options_, _json).ConfigureAwait(false);
        return await ParseResponse<string>(response_).ConfigureAwait(false);
      } finally {
        Finally(requestOptions);
      }
    }
    #endregion

    #region GetCustomerCenterConfig

    /// <summary>
    /// Get Customer Center configuration by id.
    /// </summary>   
    /// <param name="requestOptions">Optional requestOptions.</param>
    /// <returns>Success</returns>
    /// <response code="200">Success</response>
    public async Task<ZenreTix.WebApi.Data.CustomerCenterConfig> GetCustomerCenterConfigAsync(int customerCenterConfigId, RequestOptions requestOptions = null) {
      // Unlike most endpoints here, the id travels only in the query string and the body is null.
      // Moving it into a request object would change what the endpoint reads.
      var url_ = _config.BaseUrl + _basePath + "GetCustomerCenterConfig?customerCenterConfigId=" + customerCenterConfigId;

      var options_ = Merge(requestOptions);
      // The body is declared as object so that a null is passed with a type, rather than an
      // untyped default.
      object obj_ = null;
      try {

        var response_ = await SendRequestObject(HttpMethod.Post, url_, obj_, options_, _json).ConfigureAwait(false);
        return await ParseResponse<ZenreTix.WebApi.Data.CustomerCenterConfig>(response_).ConfigureAwait(false);
      } finally {
        Finally(requestOptions);
      }
    }
    #endregion

    #region GetAllCustomerCenterConfigs

    /// <summary>
    /// Get all Customer Center configurations.
    /// </summary>   
    /// <param name="requestOptions">Optional requestOptions.</param>
    /// <returns>Success</returns>
    /// <response code="200">Success</response>
    public async Task<ZenreTix.WebApi.Data.CustomerCenterConfig[]> GetAllCustomerCenterConfigsAsync(RequestOptions requestOptions = null) {
      var url_ = _config.BaseUrl + _basePath + "GetAllCustomerCenterConfigs";

      var options_ = Merge(requestOptions);
      // This is an empty request object, sent as the body so the endpoint receives a JSON object
      // rather than nothing.
      var obj_ = new ZenreTix.WebApi.Data.CustomerService_GetAllCustomerCenterConfigsRequest();
      try {

        var response_ = await SendRequestObject(HttpMethod.Post, url_, obj_, options_, _json).ConfigureAwait(false);
        return await ParseResponse<ZenreTix.WebApi.Data.CustomerCenterConfig[]>(response_).ConfigureAwait(false);
      } finally {
        Finally(requestOptions);
      }
    }
    #endregion

    #region SaveAllCustomerCenterConfigs

    /// <summary>
    /// Save all Customer Center configurations.
    /// </summary>   
    /// <param name="requestOptions">Optional requestOptions.</param>
    /// <returns>Success</returns>
    /// <response code="200">Success</response>
    public async Task SaveAllCustomerCenterConfigsAsync(ZenreTix.WebApi.Data.CustomerCenterConfig[] custConfigs, RequestOptions requestOptions = null) {
      var url_ = _config.BaseUrl + _basePath + "SaveAllCustomerCenterConfigs";

      var options_ = Merge(requestOptions);
      // The whole array is sent in one request, and no result is parsed from the reply.
      var obj_ = new ZenreTix.WebApi.Data.CustomerService_SaveAllCustomerCenterConfigsRequest() { CustConfigs = custConfigs };
      try {

        var response_ = await SendRequestObject(HttpMethod.Post, url_, obj_, options_, _json).ConfigureAwait(false);
        ;
      } finally {
        Finally(requestOptions);
      }
    }
    #endregion

    #region CheckIfCustomizedTemplates

    /// <summary>
    /// Check if using customized change-email and css-head templates in Customer Center.
    /// </summary>   
    /// <param name="requestOptions">Optional requestOptions.</param>
    /// <returns>Success</returns>
    /// <response code="200">Success</response>
    public async Task<bool> CheckIfCustomizedTemplatesAsync(RequestOptions requestOptions = null) {
      var url_ = _config.BaseUrl + _basePath + "CheckIfCustomizedTemplates";

      var options_ = Merge(requestOptions);
      // This is an empty request object. The boolean answer comes entirely from the reply.
      var obj_ = new ZenreTix.WebApi.Data.CustomerService_CheckIfCustomizedTemplatesRequest();
      try {

        var response_ = await SendRequestObject(HttpMethod.Post, url_, obj_, options_, _json).ConfigureAwait(false);
        return await ParseResponse<bool>(response_).ConfigureAwait(false);
      } finally {
        Finally(requestOptions);
      }
    }
    #endregion

    #region GetProgramUrl

    /// <summary>
    /// Get URL for a program in Customer Center.
    /// </summary>   
    /// <param name="requestOptions">Optional requestOptions.</param>
    /// <returns>Success</returns>
    /// <response code="200">Success</response>
    public async Task<string> GetProgramUrlAsync(string programName, bool external, RequestOptions requestOptions = null) {
      var url_ = _config.BaseUrl + _basePath + "GetProgramUrl";

      var options_ = Merge(requestOptions);
      // Both values go in the body. The external flag is passed through as a bool with no default
      // on this side.
      var obj_ = new ZenreTix.WebApi.Data.CustomerService_GetProgramUrlRequest() { ProgramName = programName, External = external };
      try {

        var response_ = await SendRequestObject(HttpMethod.Post, url_, obj_, options_, _json).ConfigureAwait(false);
        return await ParseResponse<string>(response_).ConfigureAwait(false);
      } finally {
        Finally(requestOptions);
      }
    }
    #endregion

    #region GetFaqForCustomer

    /// <summary>
    /// Get FAQ for customer. 
    /// faqEntryId set to 0 to get a list of all entries, or >0 to get a single entry.Uses settings in Config.DefaultLanguageId, changeLanguage event in Customer Center and user's language. 
    /// </summary>   
    /// <param name="requestOptions">Optional requestOptions.</param>
    /// <returns>Success</returns>
    /// <response code="200">Success</response>
    public async Task<string> GetFaqForCustomerAsync(int faqEntryId, RequestOptions requestOptions = null) {
      var url_ = _config.BaseUrl + _basePath + "GetFaqForCustomer";

      var options_ = Merge(requestOptions);
      // faqEntryId is forwarded without range checks, so the 0 versus greater-than-0 meaning is
      // decided by the server.
      var obj_ = new ZenreTix.WebApi.Data.CustomerService_GetFaqForCustomerRequest() { FaqEntryId = faqEntryId };
      try {

        var response_ = await SendRequestObject(HttpMethod.Post, url_, obj_, options_, _json).ConfigureAwait(false);
        return await ParseResponse<string>(response_).ConfigureAwait(false);
      } finally {
        Finally(requestOptions);
      }
    }
    #endregion

    #region GetCustomerServiceStartup

    /// <summary>
    /// The method returns all required values for Customer Center start.
    /// </summary>   
    /// <param name="requestOptions">Optional requestOptions.</param>
    /// <returns>Success</returns>
    /// <response code="200">Success</response>
    public async Task<ZenreTix.WebApi.Data.CustomerServiceStartup> GetCustomerServiceStartupAsync(RequestOptions requestOptions = null) {
      var url_ = _config.BaseUrl + _basePath + "GetCustomerServiceStartup";

      var options_ = Merge(requestOptions);
      // This is an empty request object. Every startup value comes from the reply.
      var obj_ = new ZenreTix.WebApi.Data.CustomerService_GetCustomerServiceStartupRequest();
      try {

        var response_ = await SendRequestObject(HttpMethod.Post, url_, obj_, options_, _json).ConfigureAwait(false);
        return await ParseResponse<ZenreTix.WebApi.Data.CustomerServiceStartup>(response_).ConfigureAwait(false);
      } finally {
        Finally(requestOptions);
      }
    }
    #endregion

    #region ExecuteEventHandlers

    /// <summary>
    /// Execute the event handlers and return the requested DataSet. The DataSet will be empty if no handlers exist. In case of exceptions in the event handler an exception will be raised.
    /// The event handler must exist as a file with the correct case-dependent name as shown below.
    /// 
    /// LOGIN: CSLoginEventHandler.cs
    /// LOGOUT: CSLogoutEventHandler.cs
    /// ACCESS_PERSON: CSFaqViewEventHandler.cs
    /// ACCESS_COUNTRY: CSFaqForwardEventHandler.cs
    /// TICKET_LIST: CSTicketEventHandler.cs
    /// TICKET_INFO: CSTicketInfoEventHandler.cs
    /// TICKET_PRINT: CSTicketPrintEventHandler.cs
    /// TICKET_PRINT_ALL: CSTicketPrintAllEventHandler.cs
    /// </summary>   
    /// <param name="requestOptions">Optional requestOptions.</param>
    /// <returns>Success</returns>
    /// <response code="200">Success</response>
    public async Task<ZenreTix.WebApi.Data.EventData> ExecuteEventHandlersAsync(ZenreTix.WebApi.Data.EventData eventData, RequestOptions requestOptions = null) {
      var url_ = _config.BaseUrl + _basePath + "ExecuteEventHandlers";

      var options_ = Merge(requestOptions);
      // The event data is wrapped in a request type and sent out, and the handlers' result comes
      // back as a new EventData. The argument is not the result.
      var obj_ = new ZenreTix.WebApi.Data.CustomerService_ExecuteEventHandlersRequest() { EventData = eventData };
      try {

        var response_ = await SendRequestObject(HttpMethod.Post, url_, obj_, options_, _json).ConfigureAwait(false);
        return await ParseResponse<ZenreTix.WebApi.Data.EventData>(response_).ConfigureAwait(false);
      } finally {
        Finally(requestOptions);
      }
    }
    #endregion

    #region GetMailboxes

    /// <summary>
    /// Get all Mailboxes.
    /// </summary>   
    /// <param name="requestOptions">Optional requestOptions.</param>
    /// <returns>Success</returns>
    /// <response code="200">Success</response>
    public async Task<ZenreTix.WebApi.Data.Mailbox[]> GetMailboxesAsync(RequestOptions requestOptions = null) {
      var url_ = _config.BaseUrl + _basePath + "GetMailboxes";

      var options_ = Merge(requestOptions);
      // This is an empty request object. The reply is parsed as an array of Mailbox, not
      // MailboxEntity.
      var obj_ = new ZenreTix.WebApi.Data.CustomerService_GetMailboxesRequest();
      try {

        var response_ = await SendRequestObject(HttpMethod.Post, url_, obj_, options_, _json).ConfigureAwait(false);
        return await ParseResponse<ZenreTix.WebApi.Data.Mailbox[]>(response_).ConfigureAwait(false);
      } finally {
        Finally(requestOptions);
      }
    }
    #endregion

    #region GetMailboxEntity

    /// <summary>
    /// Get MailboxEntity for specified id.
    /// </summary>   
    /// <param name="requestOptions">Optional requestOptions.</param>
    /// <returns>Success</returns>
    /// <response code="200">Success</response>
    public async Task<ZenreTix.WebApi.Data.MailboxEntity> GetMailboxEntityAsync(int mailboxEntityId, RequestOptions requestOptions = null) {
      // As with GetCustomerCenterConfig, the id is passed only in the query string and the body is
      // null.
      var url_ = _config.BaseUrl + _basePath + "GetMailboxEntity?mailboxEntityId=" + mailboxEntityId;

      var options_ = Merge(requestOptions);
      object obj_ = null;
      try {

        var response_ = await SendRequestObject(HttpMethod.Post, url_, obj_, options_, _json).ConfigureAwait(false);
        return await ParseResponse<ZenreTix.WebApi.Data.MailboxEntity>(response_).ConfigureAwait(false);
      } finally {
        Finally(requestOptions);
      }
    }
    #endregion

    #region GetParsedTemplate

    /// <summary>
    /// Get template with resolved tokens from the_res_templ code.
    /// If either personId or ticketId is less than or equals to 0 they will be ignored.
    /// Token values that could not be resolved will not be parsed.
    /// </summary>   
    /// <param name="requestOptions">Optional requestOptions.</param>
    /// <returns>Success</returns>
    /// <response code="200">Success</response>
    public async Task<ZenreTix.WebApi.Data.ReplyTemplateParsed> GetParsedTemplateAsync(int replyTemplateId, int languageId, int personId, int ticketId, RequestOptions requestOptions = null) {
      var url_ = _config.BaseUrl + _basePath + "GetParsedTemplate";

      var options_ = Merge(requestOptions);
      // All four ids are sent as given. Values of 0 or less are not filtered out here.
      var obj_ = new ZenreTix.WebApi.Data.CustomerService_GetParsedTemplateRequest() { ReplyTemplateId = replyTemplateId, LanguageId = languageId, PersonId = personId, TicketId = ticketId };
      try {

        var response_ = await SendRequestObject(HttpMethod.Post, url_, obj_, options_, _json).ConfigureAwait(false);
        return await ParseResponse<ZenreTix.WebApi.Data.ReplyTemplateParsed>(response_).ConfigureAwait(false);
      } finally {
        Finally(requestOptions);
      }
    }
    #endregion

    #region GetSmsConfig

    /// <summary>
    /// Get SMS config from the (t)sms configuration table.
    /// </summary>   
    /// <param name="requestOptions">Optional requestOptions.</param>
    /// <returns>Success</returns>
    /// <response code="200">Success</response>
    public async Task<ZenreTix.WebApi.Data.SmsConfig> GetSmsConfigAsync(RequestOptions requestOptions = null) {
      var url_ = _config.BaseUrl + _basePath + "GetSmsConfig";

      var options_ = Merge(requestOptions);
      // This is an empty request object. The server chooses which SMS config to return.
      var obj_ = new ZenreTix.WebApi.Data.CustomerService_GetSmsConfigRequest();
      try {

        var response_ = await SendRequestObject(HttpMethod.Post, url_, obj_, options_, _json).ConfigureAwait(false);
        return await ParseResponse<ZenreTix.WebApi.Data.SmsConfig>(response_).ConfigureAwait(false);
      } finally {
        Finally(requestOptions);
      }
    }
    #endregion

    #region TestSmtpServer

    /// <summary>
    /// Test that SMTP Server connection is working.
    /// If From is blank the smtpFrom property in the SMTP server URI (set in Configuration CAB) will be used.
    /// If SMTP server requires authentication and the server URI password field contains an encrypted password use useStoredPassword=true.
    /// To test a new password in plain text set useStoredPassword as false.
    /// </summary>   
    /// <param name="requestOptions">Optional requestOptions.</param>
    /// <returns>Success</returns>
    /// <response code="200">Success</response>
    public async Task<ZenreTix.WebApi.Data.SmtpTestResult> TestSmtpServerAsync(string smtpUri, string from, bool useStoredPassword, RequestOptions requestOptions = null) {
      var url_ = _config.BaseUrl + _basePath + "TestSmtpServer";

      var options_ = Merge(requestOptions);
      // useStoredPassword and from are forwarded unchanged. The blank-From fallback happens on the
      // server, not here.
      var obj_ = new ZenreTix.WebApi.Data.CustomerService_TestSmtpServerRequest() { SmtpUri = smtpUri, From = from, UseStoredPassword = useStoredPassword };
      try {

        var response_ = await SendRequestObject(HttpMethod.Post, url_, obj_, options_, _json).ConfigureAwait(false);
        return await ParseResponse<ZenreTix.WebApi.Data.SmtpTestResult>(response_).ConfigureAwait(false);
      } finally {
        Finally(requestOptions);
      }
    }
    #endregion

    #region GetStatistics

    /// <summary>
    /// Get the requested statistics element. For a list of the latest 16 historical traffic data send endpoint _0.
    /// 
    /// AVAILABLE_SLAVES: 1
    /// BUSY_SLAVES: 2
    /// WAITING_REQUESTS: 3
    /// TOTAL_ACCESSED_REQUESTS: 4
    /// TOTAL_PROCESSED_REQUESTS: 5
    /// TOTAL_AVERAGE_HIT_TIME: 6
    /// HTTP_VALIDATION_ERRORS: 7
    /// LOGINS: 8
    /// MAILS: 9
    /// LETTERS: 10
    /// RTF_TEXTS: 11
    /// WORD_UPDATES: 12
    /// SMS_TEXTS: 13
    /// FAXES: 14
    /// FAX_TEXTS: 15
    /// </summary>   
    /// <param name="requestOptions">Optional requestOptions.</param>
    /// <returns>Success</returns>
    /// <response code="200">Success</response>
    public async Task<ZenreTix.WebApi.Data.StatisticsDataSet[]> GetStatisticsAsync(StatusScreenPanelType[] functions, RequestOptions requestOptions = null) {
      var url_ = _config.BaseUrl + _basePath + "GetStatistics";

      var options_ = Merge(requestOptions);
      // The functions array is sent as given. Each element picks one statistics element, and the
      // reply holds one data set per requested element.
      var obj_ = new ZenreTix.WebApi.Data.CustomerService_GetStatisticsRequest() { Functions = functions };
      try {

        var response_ = await SendRequestObject(HttpMethod.Post, url_, obj_, options_, _json).ConfigureAwait(false);
        return await ParseResponse<ZenreTix.WebApi.Data.StatisticsDataSet[]>(response_).ConfigureAwait(false);
      } finally {
        Finally(requestOptions);
      }
    }
    #endregion

    #region GetSystemTemplateSettings

    /// <summary>
    /// Get system template settings from the system settings database table.
    /// </summary>   
    /// <param name="requestOptions">Optional requestOptions.</param>
    /// <returns>Success</returns>
    /// <response code="200">Success</response>
    public async Task<ZenreTix.WebApi.Data.SystemTemplateSettings> GetSystemTemplateSettingsAsync(RequestOptions requestOptions = null) {
      var url_ = _config.BaseUrl + _basePath + "GetSystemTemplateSettings";

      var options_ = Merge(requestOptions);
      // This is an empty request object. The settings come back in the reply.
      var obj_ = new ZenreTix.WebApi.Data.CustomerService_GetSystemTemplateSettingsRequest();
      try {

        var response_ = await SendRequestObject(HttpMethod.Post, url_, obj_, options_, _json).ConfigureAwait(false);
        return await ParseResponse<ZenreTix.WebApi.Data.SystemTemplateSettings>(response_).ConfigureAwait(false);
      } finally {
        Finally(requestOptions);
      }
    }
    #endregion

    #region SaveSystemTemplateSettings

    /// <summary>
    /// Save system template settings to the system settings database table. 
    /// </summary>   
    /// <param name="requestOptions">Optional requestOptions.</param>
    /// <returns>Success</returns>
    /// <response code="200">Success</response>
    public async Task<ZenreTix.WebApi.Data.SystemTemplateSettings> SaveSystemTemplateSettingsAsync(ZenreTix.WebApi.Data.SystemTemplateSettings systemTemplateSettings, RequestOptions requestOptions = null) {
      var url_ = _config.BaseUrl + _basePath + "SaveSystemTemplateSettings";

      var options_ = Merge(requestOptions);
      // The settings are wrapped in a request type. The reply holds the settings as saved, to be
      // used in place of the argument.
      var obj_ = new ZenreTix.WebApi.Data.CustomerService_SaveSystemTemplateSettingsRequest() { SystemTemplateSettings = systemTemplateSettings };
      try {

        var response_ = await SendRequestObject(HttpMethod.Post, url_, obj_, options_, _json).ConfigureAwait(false);
        return await ParseResponse<ZenreTix.WebApi.Data.SystemTemplateSettings>(response_).ConfigureAwait(false);
      } finally {
        Finally(requestOptions);
      }
    }
    #endregion

    #region CreateTicketFromMailData

    /// <summary>
    /// Create a ticket from the incoming mail message.
    /// The message will be passed through all needed steps and may cause an eventual update of the focaldata table etc. or be rejected etc.
    /// 
    /// mailboxId: id of target mailbox
    /// data: the incoming mail message formatted as plain text
    /// </summary>   
    /// <param name="requestOptions">Optional requestOptions.</param>
    /// <returns>Success</returns>
    /// <response code="200">Success</response>
    public async Task<ZenreTix.WebApi.Data.TicketInfo> CreateTicketFromMailDataAsync(int mailboxId, string data, RequestOptions requestOptions = null) {
      var url_ = _config.BaseUrl + _basePath + "CreateTicketFromMailData";

      var options_ = Merge(requestOptions);
      // The raw mail text and the target mailbox id are sent together in the body. The text is not
      // checked or altered on this side.
      var obj_ = new ZenreTix.WebApi.Data.CustomerService_CreateTicketFromMailDataRequest() { MailboxId = mailboxId, Data = data };
      try {

        var response_ = await SendRequestObject(HttpMethod.Post, url_, obj_, options_, _json).ConfigureAwait(false);
        return await ParseResponse<ZenreTix.WebApi.Data.TicketInfo>(response_).ConfigureAwait(false);
      } finally {
        Finally(requestOptions);
      }
    }
    #endregion

    #region AddMessageFromMailData

    /// <summary>
    /// Add a new message (to an existing ticket) from the incoming mail message.
    /// Mail data will be validated.
    /// The message will be passed through all needed steps and may cause an eventual update of the focaldata table etc. or be rejected etc.
    /// </summary>   
    /// <param name="requestOptions">Optional requestOptions.</param>
    /// <returns>Success</returns>
    /// <response code="200">Success</response>
    public async Task<ZenreTix.WebApi.Data.TicketInfo> AddMessageFromMailDataAsync(int ticketId, string data, RequestOptions requestOptions = null) {
      var url_ = _config.BaseUrl + _basePath + "AddMessageFromMailData";

      var options_ = Merge(requestOptions);
      // The ticket id and the raw mail text are sent as given. The reply describes the ticket
      // after the message is added.
      var obj_ = new ZenreTix.WebApi.Data.CustomerService_AddMessageFromMailDataRequest() { TicketId = ticketId, Data = data };
      try {

        var response_ = await SendRequestObject(HttpMethod.Post, url_, obj_, options_, _json).ConfigureAwait(false);
        return await ParseResponse<ZenreTix.WebApi.Data.TicketInfo>(response_).ConfigureAwait(false);
      } finally {
        Finally(requestOptions);
      }
    }
    #endregion

    #region FindTicketsByTitleOrId

    /// <summary>
    /// Find tickets (with or without filter on mailbox) by searching on title and/or id.
    /// </summary>   
    /// <param name="requestOptions">Optional requestOptions.</param>
    /// <returns>Success</returns>
    /// <response code="200">Success</response>
    public async Task<ZenreTix.WebApi.Data.TicketInfo[]> FindTicketsByTitleOrIdAsync(string titleOrId, int maxRows, RequestOptions requestOptions = null) {
      var url_ = _config.BaseUrl + _basePath + "FindTicketsByTitleOrId";

      var options_ = Merge(requestOptions);
      // maxRows is passed through without bounds checks. titleOrId is a single string that may
      // hold either a title or an id.
      var obj_ = new ZenreTix.WebApi.Data.CustomerService_FindTicketsByTitleOrIdRequest() { TitleOrId = titleOrId, MaxRows = maxRows };
      try {

        var response_ = await SendRequestObject(HttpMethod.Post, url_, obj_, options_, _json).ConfigureAwait(false);
        return await ParseResponse<ZenreTix.WebApi.Data.TicketInfo[]>(response_).ConfigureAwait(false);
      } finally {
        Finally(requestOptions);
      }
    }
    #endregion
  }
}
