/*
 * Request classes for the CRMScript agent calls. A script is named in one of three ways: an int
 * id, an include id string or a unique id string. The execute requests carry either a Parameters
 * value or an EventData value. The trigger-script requests repeat the get, save, delete and
 * validate pattern, keyed by TriggerScriptUniqueId, except one keyed by an int TriggerScriptId.
 * Unset ids are 0 and unset strings and objects are null.
 */
namespace ZenreTix.WebApi.Data
{
    // Request bodies the CRMScript agent posts; each holds what the agent sets.
    public class CRMScript_GetCRMScriptByUniqueIdentifierRequest
    {
        public string UniqueIdentifier { get; set; }
    }
    public class CRMScript_SaveCRMScriptByUniqueIdentifierRequest
    {
        public string UniqueIdentifier { get; set; }
        /// <summary>
        /// Saves a whole Script value, held in the property named Crmscript, under the unique
        /// identifier.
        /// </summary>
        public Script Crmscript { get; set; }
    }
    public class CRMScript_DeleteCRMScriptByUniqueIdentifierRequest
    {
        public string UniqueIdentifier { get; set; }
    }
    public class CRMScript_ExecuteScriptRequest
    {
        public int CRMScriptId { get; set; }
        /// <summary>
        /// Parameters is a StringDictionary that is null when unset; the two execute requests below
        /// have the same Parameters property.
        /// </summary>
        public StringDictionary Parameters { get; set; }
    }
    public class CRMScript_ExecuteScriptByIncludeIdRequest
    {
        public string CRMScriptIncludeId { get; set; }
        public StringDictionary Parameters { get; set; }
    }
    public class CRMScript_ExecuteScriptByUniqueIdRequest
    {
        public string CRMScriptUniqueId { get; set; }
        public StringDictionary Parameters { get; set; }
    }
    public class CRMScript_ExecuteScriptAsEventRequest
    {
        public int CRMScriptId { get; set; }
        /// <summary>
        /// Carries an EventData value instead of Parameters.
        /// </summary>
        public EventData EventData { get; set; }
    }
    public class CRMScript_ExecuteScriptAsEventByUniqueIdRequest
    {
        public string CRMScriptUniqueId { get; set; }
        public EventData EventData { get; set; }
    }
    public class CRMScript_ValidateScriptRequest
    {
        public int CRMScriptId { get; set; }
    }
    public class CRMScript_ValidateScriptByIncludeIdRequest
    {
        public string CRMScriptIncludeId { get; set; }
    }
    public class CRMScript_ValidateScriptByUniqueIdRequest
    {
        public string CRMScriptUniqueId { get; set; }
    }
    public class CRMScript_GetTriggerScriptByUniqueIdRequest
    {
        public string TriggerScriptUniqueId { get; set; }
    }
    public class CRMScript_SaveTriggerScriptByUniqueIdRequest
    {
        public string TriggerScriptUniqueId { get; set; }
        /// <summary>
        /// Carries a TriggerScriptEntity in the property named Entity.
        /// </summary>
        public TriggerScriptEntity Entity { get; set; }
    }
    public class CRMScript_DeleteTriggerScriptByUniqueIdRequest
    {
        public string TriggerScriptUniqueId { get; set; }
    }
    public class CRMScript_ValidateTriggerScriptRequest
    {
        /// <summary>
        /// The only trigger-script request keyed by an int id rather than a unique id string.
        /// </summary>
        public int TriggerScriptId { get; set; }
    }
    public class CRMScript_ValidateTriggerScriptByUniqueIdRequest
    {
        public string TriggerScriptUniqueId { get; set; }
    }
}
