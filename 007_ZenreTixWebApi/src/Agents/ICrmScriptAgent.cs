/*
 * Declares an asynchronous, disposable contract for two kinds of script, CRMScriptEntity and
 * TriggerScriptEntity records, each with create-default, save, get and delete. Scripts can be
 * reached by Int32 id or by a unique identifier string. For execution and validation they can also
 * be reached by an include id. Execution either passes a StringDictionary and returns a String, or
 * passes and returns EventData; validation returns a CRMScriptResult.
 */
using ZenreTix.WebApi.Data;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace ZenreTix.WebApi.Agents
{
    public interface ICRMScriptAgent : IDisposable
    {
        Task<CRMScriptEntity> CreateDefaultCRMScriptEntityAsync(RequestOptions requestOptions = null);

        Task<CRMScriptEntity> SaveCRMScriptEntityAsync(CRMScriptEntity cRMScriptEntity, RequestOptions requestOptions = null);

        Task DeleteCRMScriptEntityAsync(Int32 cRMScriptEntityId, RequestOptions requestOptions = null);

        Task<TriggerScriptEntity> CreateDefaultTriggerScriptEntityAsync(RequestOptions requestOptions = null);

        Task<TriggerScriptEntity> SaveTriggerScriptEntityAsync(TriggerScriptEntity triggerScriptEntity, RequestOptions requestOptions = null);

        Task DeleteTriggerScriptEntityAsync(Int32 triggerScriptEntityId, RequestOptions requestOptions = null);

        /// <summary>
        /// The unique-identifier methods work on the Script type, not CRMScriptEntity, so this get,
        /// save and delete set is separate from the id-based entity methods.
        /// </summary>
        Task<Script> GetCRMScriptByUniqueIdentifierAsync(String uniqueIdentifier, RequestOptions requestOptions = null);

        Task<Script> SaveCRMScriptByUniqueIdentifierAsync(String uniqueIdentifier, Script crmscript, RequestOptions requestOptions = null);

        Task DeleteCRMScriptByUniqueIdentifierAsync(String uniqueIdentifier, RequestOptions requestOptions = null);

        Task<CRMScriptEntity> GetCRMScriptEntityAsync(Int32 cRMScriptEntityId, RequestOptions requestOptions = null);

        /// <summary>
        /// The three ExecuteScript methods differ only in how the script is identified: an Int32
        /// id, an include id string, or a unique id string.
        /// </summary>
        Task<String> ExecuteScriptAsync(Int32 cRMScriptId, StringDictionary parameters, RequestOptions requestOptions = null);

        Task<String> ExecuteScriptByIncludeIdAsync(String cRMScriptIncludeId, StringDictionary parameters, RequestOptions requestOptions = null);

        Task<String> ExecuteScriptByUniqueIdAsync(String cRMScriptUniqueId, StringDictionary parameters, RequestOptions requestOptions = null);

        /// <summary>
        /// The event form takes an EventData and returns one, in place of a parameter dictionary
        /// and a String result.
        /// </summary>
        Task<EventData> ExecuteScriptAsEventAsync(Int32 cRMScriptId, EventData eventData, RequestOptions requestOptions = null);

        Task<EventData> ExecuteScriptAsEventByUniqueIdAsync(String cRMScriptUniqueId, EventData eventData, RequestOptions requestOptions = null);

        /// <summary>
        /// Validation uses the same three identifiers as execution but takes no parameters.
        /// </summary>
        Task<CRMScriptResult> ValidateScriptAsync(Int32 cRMScriptId, RequestOptions requestOptions = null);

        Task<CRMScriptResult> ValidateScriptByIncludeIdAsync(String cRMScriptIncludeId, RequestOptions requestOptions = null);

        Task<CRMScriptResult> ValidateScriptByUniqueIdAsync(String cRMScriptUniqueId, RequestOptions requestOptions = null);

        Task<TriggerScriptEntity> GetTriggerScriptEntityAsync(Int32 triggerScriptEntityId, RequestOptions requestOptions = null);

        Task<TriggerScriptEntity> GetTriggerScriptByUniqueIdAsync(String triggerScriptUniqueId, RequestOptions requestOptions = null);

        /// <summary>
        /// Trigger scripts use TriggerScriptEntity for both id and unique-id access, whereas CRM
        /// scripts switch to Script for unique ids.
        /// </summary>
        Task<TriggerScriptEntity> SaveTriggerScriptByUniqueIdAsync(String triggerScriptUniqueId, TriggerScriptEntity entity, RequestOptions requestOptions = null);

        Task DeleteTriggerScriptByUniqueIdAsync(String triggerScriptUniqueId, RequestOptions requestOptions = null);

        /// <summary>
        /// Trigger validation returns the same CRMScriptResult type as CRM script validation and
        /// has no include-id variant.
        /// </summary>
        Task<CRMScriptResult> ValidateTriggerScriptAsync(Int32 triggerScriptId, RequestOptions requestOptions = null);

        Task<CRMScriptResult> ValidateTriggerScriptByUniqueIdAsync(String triggerScriptUniqueId, RequestOptions requestOptions = null);
    }
}
