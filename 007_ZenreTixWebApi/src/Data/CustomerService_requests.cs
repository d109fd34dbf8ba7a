/*
 * These classes hold the arguments of CustomerService calls, one class per call, using
 * auto-properties only. Whatever the agent leaves unset is posted as its type's default. Array
 * properties such as FeatureToggles, CustConfigs and Functions start out null, not empty. Classes
 * with empty bodies send no arguments.
 */
namespace ZenreTix.WebApi.Data
{
    // Request bodies the CustomerService agent posts; each holds what the agent sets.
    public class CustomerService_UpdateFeatureTogglesRequest
    {
        public CsFeatureToggle[] FeatureToggles { get; set; }
    }
    public class CustomerService_EventHandlerExistsRequest
    {
        public EventHandlerType EventHandlerType { get; set; }
    }
    public class CustomerService_CreateSessionRequest
    {
        public string RemoteIp { get; set; }
    }
    public class CustomerService_RemoveSessionRequest
    {
        /// <summary>
        /// Removal keys on an int LoginId, while CustomerService_SessionIsValidRequest carries the
        /// session key as a string.
        /// </summary>
        public int LoginId { get; set; }
    }
    public class CustomerService_SessionIsValidRequest
    {
        public string CsSessionKey { get; set; }
    }
    public class CustomerService_HasChatNotifyRequest
    {
    }
    public class CustomerService_CheckSymmetricEncryptionRequest
    {
        /// <summary>
        /// The property only carries the string as given; this type does no encoding or decryption.
        /// </summary>
        public string EncryptedString { get; set; }
    }
    public class CustomerService_GetAllCustomerCenterConfigsRequest
    {
    }
    public class CustomerService_SaveAllCustomerCenterConfigsRequest
    {
        /// <summary>
        /// CustConfigs is null until assigned, and an empty array is a distinct value from null.
        /// </summary>
        public CustomerCenterConfig[] CustConfigs { get; set; }
    }
    public class CustomerService_CheckIfCustomizedTemplatesRequest
    {
    }
    public class CustomerService_GetProgramUrlRequest
    {
        public string ProgramName { get; set; }
        public bool External { get; set; }
    }
    public class CustomerService_GetFaqForCustomerRequest
    {
        public int FaqEntryId { get; set; }
    }
    public class CustomerService_GetCustomerServiceStartupRequest
    {
    }
    public class CustomerService_ExecuteEventHandlersRequest
    {
        public EventData EventData { get; set; }
    }
    public class CustomerService_GetMailboxesRequest
    {
    }
    public class CustomerService_GetParsedTemplateRequest
    {
        public int ReplyTemplateId { get; set; }
        public int LanguageId { get; set; }
        public int PersonId { get; set; }
        /// <summary>
        /// All four ids are ints with no validation; any left unset go out as 0.
        /// </summary>
        public int TicketId { get; set; }
    }
    public class CustomerService_GetSmsConfigRequest
    {
    }
    public class CustomerService_TestSmtpServerRequest
    {
        public string SmtpUri { get; set; }
        public string From { get; set; }
        /// <summary>
        /// UseStoredPassword defaults to false, and SmtpUri and From are plain strings with no
        /// format check.
        /// </summary>
        public bool UseStoredPassword { get; set; }
    }
    public class CustomerService_GetStatisticsRequest
    {
        public StatusScreenPanelType[] Functions { get; set; }
    }
    public class CustomerService_GetSystemTemplateSettingsRequest
    {
    }
    public class CustomerService_SaveSystemTemplateSettingsRequest
    {
        public SystemTemplateSettings SystemTemplateSettings { get; set; }
    }
    public class CustomerService_CreateTicketFromMailDataRequest
    {
        public int MailboxId { get; set; }
        /// <summary>
        /// Data is one string, so the mail content travels whole in a single property. The next
        /// request uses the same shape, keyed by TicketId instead of MailboxId.
        /// </summary>
        public string Data { get; set; }
    }
    public class CustomerService_AddMessageFromMailDataRequest
    {
        public int TicketId { get; set; }
        public string Data { get; set; }
    }
    public class CustomerService_FindTicketsByTitleOrIdRequest
    {
        public string TitleOrId { get; set; }
        /// <summary>
        /// MaxRows is not bounded here; left unset it is 0.
        /// </summary>
        public int MaxRows { get; set; }
    }
}
