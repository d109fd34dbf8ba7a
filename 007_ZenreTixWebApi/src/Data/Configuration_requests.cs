/*
 * Each class bundles the arguments of one Configuration call as auto-properties with no checks, so
 * unset strings are posted as null, bools as false and ints as 0. Many calls are scoped by the
 * same Application and Instance string pair. Page, Item or Type is added where a call narrows
 * further. Classes with empty bodies carry no arguments.
 */
namespace ZenreTix.WebApi.Data
{
    // Request bodies the Configuration agent posts; each holds what the agent sets.
    public class Configuration_GetScreenConfigurationDeltasRequest
    {
    }
    public class Configuration_GetScreenConfigurationDeltaRequest
    {
        public DeltaType DeltaType { get; set; }
        public DeltaState DeltaState { get; set; }
    }
    public class Configuration_GetConfigurableScreenDeltasByDeltaRequest
    {
        /// <summary>
        /// ConfigurableScreenDelta is a [Serializable] Carrier subclass with no members of its own,
        /// and Configuration_SaveAndPublishRequest sends the same type.
        /// </summary>
        public ConfigurableScreenDelta ConfigurableScreenDelta { get; set; }
    }
    public class Configuration_GetConfigurableScreenDeltasByQueryRequest
    {
        public DeltaQuery DeltaQuery { get; set; }
    }
    public class Configuration_RebuildUdefDeltasRequest
    {
    }
    public class Configuration_RebuildWebpanelDeltasRequest
    {
    }
    public class Configuration_SaveAndPublishRequest
    {
        public ConfigurableScreenDelta ConfigurableScreenDelta { get; set; }
    }
    public class Configuration_GetApplicationConfigurationRequest
    {
        public string Application { get; set; }
        public string Instance { get; set; }
    }
    public class Configuration_GetPageConfigurationRequest
    {
        public string Application { get; set; }
        public string Instance { get; set; }
        public string Page { get; set; }
    }
    public class Configuration_GetObjectMappingRequest
    {
        public string Application { get; set; }
        public string Instance { get; set; }
    }
    public class Configuration_GetFilterListRequest
    {
        public string Application { get; set; }
        public string Instance { get; set; }
    }
    public class Configuration_ClearConfigurationCacheRequest
    {
        public string Application { get; set; }
        public string Instance { get; set; }
        /// <summary>
        /// ForAllAssociates defaults to false, so it is only sent as true when the agent sets it
        /// explicitly.
        /// </summary>
        public bool ForAllAssociates { get; set; }
    }
    public class Configuration_GetAnyConfigurationRequest
    {
        public string Application { get; set; }
        public string Instance { get; set; }
        public string Item { get; set; }
        /// <summary>
        /// Item and Type are both free strings; nothing here restricts their values or checks them
        /// for null.
        /// </summary>
        public string Type { get; set; }
    }
    public class Configuration_GetEMarketingUrlRequest
    {
        public string Language { get; set; }
    }
    public class Configuration_GetCsProgramUrlRequest
    {
        public string Language { get; set; }
        public string ProgramName { get; set; }
        public string Action { get; set; }
        /// <summary>
        /// ExtraParameters is a single string rather than a collection, so any set of extra values
        /// must already be combined into that one string by the caller.
        /// </summary>
        public string ExtraParameters { get; set; }
    }
    /// <summary>
    /// This class has the same four string properties as Configuration_GetCsProgramUrlRequest, but
    /// the two are separate types and share no base class.
    /// </summary>
    public class Configuration_GetCSAuthUrlRequest
    {
        public string Language { get; set; }
        public string ProgramName { get; set; }
        public string Action { get; set; }
        public string ExtraParameters { get; set; }
    }
    public class Configuration_GetCSRegistryValueRequest
    {
        /// <summary>
        /// Entry is an int, so it goes out as 0 when not set.
        /// </summary>
        public int Entry { get; set; }
    }
    public class Configuration_GetCSWwwFolderRequest
    {
    }
    public class Configuration_GetRefreshedPageConfigurationRequest
    {
        /// <summary>
        /// This class carries the same Application, Instance and Page triple as
        /// Configuration_GetPageConfigurationRequest.
        /// </summary>
        public string Application { get; set; }
        public string Instance { get; set; }
        public string Page { get; set; }
    }
    public class Configuration_GetWwwUrlRequest
    {
        public string Client { get; set; }
    }
    public class Configuration_GetHelpDispatcherUrlRequest
    {
    }
    public class Configuration_GetWwwUrlForSMWebRequest
    {
    }
    public class Configuration_GetCsCgiUrlInternalRequest
    {
    }
    public class Configuration_GetCRMUrlRequest
    {
        public string SoProtocol { get; set; }
        public string Currents { get; set; }
        /// <summary>
        /// Frameless defaults to false, and SoProtocol and Currents default to null when unset.
        /// </summary>
        public bool Frameless { get; set; }
    }
    public class Configuration_GetEmailNumberOfDaysRequest
    {
    }
    public class Configuration_GetCustomerUrlRequest
    {
    }
}
