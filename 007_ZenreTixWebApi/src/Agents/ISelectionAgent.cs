using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using ZenreTix.WebApi.Data;

namespace ZenreTix.WebApi.Agents
{
    /// <summary>
    /// Client contract for selections, their members, mail merge, duplicates and dynamic criteria;
    /// disposing the agent ends its use.
    /// </summary>
    public interface ISelectionAgent : System.IDisposable
    {
        /// <summary>
        /// Creates a new default MailMergeSettings object
        /// </summary>
        Task<MailMergeSettings> CreateDefaultMailMergeSettingsAsync(RequestOptions requestOptions=null);

        /// <summary>
        /// Creates a new default MailMergeTask object
        /// </summary>
        Task<MailMergeTask> CreateDefaultMailMergeTaskAsync(RequestOptions requestOptions=null);

        /// <summary>
        /// Creates a new default SelectionEntity.
        /// </summary>
        Task<SelectionEntity> CreateDefaultSelectionEntityAsync(RequestOptions requestOptions=null);

        /// <summary>
        /// Saves the changes to an selection entity.
        /// </summary>
        Task<SelectionEntity> SaveSelectionEntityAsync(SelectionEntity selectionEntity, RequestOptions requestOptions=null);

        /// <summary>
        /// Deletes a selection entity.
        /// </summary>
        Task DeleteSelectionEntityAsync(int selectionEntityId, RequestOptions requestOptions=null);

        /// <summary>
        /// Returns the SelectionEntity identified by SelectionEntityId passed in (if any)
        /// </summary>
        Task<SelectionEntity> GetSelectionEntityAsync(int selectionEntityId, RequestOptions requestOptions=null);

        /// <summary>
        /// Creates a new SelectionEntity for the targetTableName string passed in.
        /// </summary>
        Task<SelectionEntity> CreateSelectionEntityAsync(string targetTableName, RequestOptions requestOptions=null);

        /// <summary>
        /// Create a new contact selection based on a existing selection of any type.
        /// </summary>
        Task<SelectionEntity> CreateContactSelectionFromSelectionAsync(int selectionId, string name, SelectionType targetSelectionType, bool copyMembers, RequestOptions requestOptions=null);

        /// <summary>
        /// Create a temporary contact selection from contact person ids. See Also: <See cref="ContactPersonId"/>
        /// </summary>
        Task<SelectionEntity> CreateTemporaryContactSelectionFromContactPersonIdsAsync(ContactPersonId[] contactPersonIds, RequestOptions requestOptions=null);

        /// <summary>
        /// Builds a temporary contact selection from the members of the given project;
        /// GetRecipientStatisticsFromProjectMembersAsync gives statistics for the same members.
        /// </summary>
        Task<SelectionEntity> CreateTemporaryContactSelectionFromProjectMembersAsync(int projectId, RequestOptions requestOptions=null);

        /// <summary>
        /// Copies all members from one selection to another.
        /// </summary>
        Task CopyContactSelectionMembersAsync(int fromSelectionId, int toSelectionId, RequestOptions requestOptions=null);

        /// <summary>
        /// Return recipient statistics for a selection.
        /// </summary>
        Task<RecipientStatistics> GetRecipientStatisticsAsync(int selectionId, RequestOptions requestOptions=null);

        /// <summary>
        /// Return recipient statistics for a project members selection.
        /// </summary>
        Task<RecipientStatistics> GetRecipientStatisticsFromProjectMembersAsync(int projectId, RequestOptions requestOptions=null);

        /// <summary>
        /// Return recipient statistics for a selected contact person selection.
        /// </summary>
        Task<RecipientStatistics> GetRecipientStatisticsFromContactPersonIdsAsync(ContactPersonId[] contactPersonIds, RequestOptions requestOptions=null);

        /// <summary>
        /// Add contact or person members to a selection
        /// </summary>
        Task AddContactSelectionMembersAsync(int selectionId, ContactPersonId[] contactPersonIds, RequestOptions requestOptions=null);

        /// <summary>
        /// Delete contact or person members to a selection
        /// </summary>
        Task RemoveContactSelectionMembersAsync(int selectionId, ContactPersonId[] contactPersonIds, RequestOptions requestOptions=null);

        /// <summary>
        /// Delete contact or person members to a selection
        /// </summary>
        Task RemoveContactSelectionMembersFromIdsAsync(int selectionId, int[] selectionMembersIds, RequestOptions requestOptions=null);

        /// <summary>
        /// Add contact or person members exists in a stored temporary table to a selection
        /// </summary>
        Task<int> AddContactSelectionMembersFromSearchAsync(int selectionId, string storageKey, RequestOptions requestOptions=null);

        /// <summary>
        /// Remove contact or person members exists in a stored temporary table to a selection
        /// </summary>
        Task<int> RemoveContactSelectionMembersFromSearchAsync(int selectionId, string storageKey, RequestOptions requestOptions=null);

        /// <summary>
        /// Create a new temporary contact selection based on default selection criterias.
        /// </summary>
        Task<SelectionEntity> CreateTemporaryContactSelectionAsync(RequestOptions requestOptions=null);

        /// <summary>
        /// Create a new temporary contact selection based on member ids in another selection.
        /// </summary>
        Task<SelectionEntity> CreateTemporaryContactSelectionFromSelectionMemberIdsAsync(int selectionId, int[] selectionMemberIds, RequestOptions requestOptions=null);

        /// <summary>
        /// Add, remove interests for selection members of this selection.
        /// </summary>
        Task AddRemoveContactSelectionMemberInterestsAsync(int selectionId, int[] addCompanyInterests, int[] removeCompanyInterests, int[] addContactInterests, int[] removeContactInterests, RequestOptions requestOptions=null);

        /// <summary>
        /// Edit general properties for selection members of this contact selection.
        /// </summary>
        Task EditContactSelectionMemberDetailsAsync(int selectionId, SelectionMemberEditValues selectionMemberEditValues, RequestOptions requestOptions=null);

        /// <summary>
        /// Create appointments from the selection.
        /// </summary>
        /// <seealso cref="AppointmentEntity"/>
        Task GenerateFollowUpsAsync(int selectionId, AppointmentEntity appointmentEntity, int associateId, bool saveOnContactOwner, bool uniqueContact, RequestOptions requestOptions=null);

        /// <summary>
        /// Returns the export as raw bytes; the file format follows templateName, and useContacts
        /// chooses whether contacts are exported.
        /// </summary>
        Task<byte[]> ExportSelectionMembersAsync(int selectionId, string templateName, bool useContacts, RequestOptions requestOptions=null);

        /// <summary>
        /// Export contact - person selection members to a file of type tab delimited .txt.
        /// </summary>
        Task<byte[]> ExportSelectionMembersWithOrderByAsync(int selectionId, string templateName, bool useContacts, string orderBy, RequestOptions requestOptions=null);

        /// <summary>
        /// Takes settings from CreateDefaultMailMergeSettingsAsync after they are filled in, and
        /// returns no result.
        /// </summary>
        Task StartMailMergeAsync(MailMergeSettings settings, RequestOptions requestOptions=null);

        /// <summary>
        /// Lets you set the activation status of the specified duplicate rules
        /// </summary>
        Task SetDuplicateRulesStatusAsync(DuplicateRule[] rules, RequestOptions requestOptions=null);

        /// <summary>
        /// Lets you retrieve duplicate
        /// </summary>
        Task<DuplicateEntry[]> GetDuplicatesAsync(string name, RequestOptions requestOptions=null);

        /// <summary>
        /// Returns the list of active duplicate rules
        /// </summary>
        Task<DuplicateRule[]> GetDuplicateRulesAsync(RequestOptions requestOptions=null);

        /// <summary>
        /// Stores a duplicate entry and returns its new id as an int.
        /// </summary>
        Task<int> CreateNewEntryAsync(DuplicateEntry duplicate, RequestOptions requestOptions=null);

        /// <summary>
        /// Acts on the contacts in the selection, not only on its member rows.
        /// </summary>
        Task DeleteContactsAsync(int selectionId, RequestOptions requestOptions=null);

        /// <summary>
        /// Takes entity ids, returns an int count, and differs from
        /// AddContactSelectionMembersAsync, which takes ContactPersonId pairs.
        /// </summary>
        Task<int> AddSelectionMembersAsync(int selectionId, int[] ids, RequestOptions requestOptions=null);

        /// <summary>
        /// Takes selection member ids, whereas RemoveSelectionMembersByIdAsync takes entity ids.
        /// </summary>
        Task RemoveSelectionMembersAsync(int selectionId, int[] selectionMemberIds, RequestOptions requestOptions=null);

        /// <summary>
        /// Takes entity ids, unlike RemoveSelectionMembersAsync, which takes selection member ids.
        /// </summary>
        Task RemoveSelectionMembersByIdAsync(int selectionId, int[] ids, RequestOptions requestOptions=null);

        /// <summary>
        /// Adds members to an existing contact selection
        /// </summary>
        Task<int> AddSelectionMembersFromSearchAsync(int selectionId, string storageKey, RequestOptions requestOptions=null);

        /// <summary>
        /// Removes selection members from a selection
        /// </summary>
        Task<int> RemoveSelectionMembersFromSearchAsync(int selectionId, string storageKey, RequestOptions requestOptions=null);

        /// <summary>
        /// Copies selection members from one selection to a existing contact selection
        /// </summary>
        Task CopySelectionMembersAsync(int fromSelectionId, int toSelectionId, RequestOptions requestOptions=null);

        /// <summary>
        /// Creates a temporary selection from the ids passed in to the function
        /// </summary>
        Task<SelectionEntity> CreateTemporarySelectionFromIdsAsync(int[] ids, int targetTableNumber, RequestOptions requestOptions=null);

        /// <summary>
        /// Creates a new selection from an existing selection
        /// </summary>
        /// <seealso cref="Selection"/>
        Task<SelectionEntity> CreateSelectionFromSelectionAsync(int selectionId, string name, SelectionType targetSelectionType, bool copyMembers, RequestOptions requestOptions=null);

        /// <summary>
        /// Creates a new contact selection based on an Shadow selection
        /// </summary>
        Task<SelectionEntity> CreateContactSelectionFromShadowSelectionAsync(int selectionId, string name, RequestOptions requestOptions=null);

        /// <summary>
        /// Deletes entities in a selection.
        /// </summary>
        Task DeleteEntitiesAsync(int selectionId, RequestOptions requestOptions=null);

        /// <summary>
        /// Deletes persons in a person selection.
        /// </summary>
        /// <seealso cref="Selection"/>
        Task DeletePersonsAsync(int selectionId, RequestOptions requestOptions=null);

        /// <summary>
        /// Gets the parent selections based on the selection id specified by the parameter
        /// </summary>
        Task<int[]> GetParentCombinedSelectionsAsync(int selectionId, RequestOptions requestOptions=null);


        /// <summary>
        /// Gets the selection rows compatible to achive search objects
        /// </summary>
        /// <seealso cref="ArchiveListItem"/>
        Task<ArchiveListItem[]> GetSelectionMembersArchiveRowsAsync(int selectionId, string select, RequestOptions requestOptions=null);

        /// <summary>
        /// Get the selected records in a contact selection
        /// </summary>
        Task<ArchiveListItem[]> GetSelectionShadowMembersArchiveRowsAsync(int selectionId, string select, RequestOptions requestOptions=null);

        /// <summary>
        /// Gets the dynamic selection Criteria for the a dynamic selection.
        /// </summary>
        Task<ArchiveRestrictionInfo[]> GetDynamicSelectionCriteriaAsync(int selectionId, RequestOptions requestOptions=null);

        /// <summary>
        /// Sets/Updates the selection criteria for a dynamic selection.
        /// </summary>
        Task<ArchiveRestrictionInfo[]> SetDynamicSelectionCriteriaAsync(int selectionId, ArchiveRestrictionInfo[] criteria, RequestOptions requestOptions=null);

        /// <summary>
        /// Sets/Updates the selection criteria for a dynamic selection.
        /// </summary>
        Task<ArchiveRestrictionInfo[]> SetDynamicSelectionCriteria2Async(int selectionId, string filter, RequestOptions requestOptions=null);

        /// <summary>
        /// Sets/Updates the selection criteria for a dynamic selection.
        /// </summary>
        Task<ArchiveRestrictionInfo[]> SetDynamicSelectionCriteria3Async(int selectionId, ArchiveRestrictionInfo[] criteria, string filter, RequestOptions requestOptions=null);

        /// <summary>
        /// Gets the dynamic selection Criteria for the selection specified by the parameter. 
        /// </summary>
        /// <seealso cref="ArchiveRestrictionInfo"/>
        /// <seealso cref="SelectionType"/>
        Task<ArchiveRestrictionGroup[]> GetDynamicSelectionCriteriaGroupsAsync(int selectionId, RequestOptions requestOptions=null);

        /// <summary>
        /// Sets/Updates the selection criteria for a dynamic selection.
        /// </summary>
        /// <seealso cref="ArchiveRestrictionInfo"/>
        Task<ArchiveRestrictionGroup[]> SetDynamicSelectionCriteriaGroupsAsync(int selectionId, ArchiveRestrictionGroup[] criteria, RequestOptions requestOptions=null);

        /// <summary>
        /// Gets the selection criteria for a TypicalSearch in a selection format
        /// </summary>
        /// <seealso cref="SelectionForFind"/>
        Task<SelectionForFind> GetSelectionForFindAsync(string entityName, int typicalSearchId, RequestOptions requestOptions=null);

        /// <summary>
        /// Updates the typicalsearch or migrated typicalsearch with the data from of the selection including criteria properties
        /// </summary>
        /// <seealso cref="TypicalSearches"/>
        Task<string> UpdateTypicalSearchAsync(TypicalSearches searches, RequestOptions requestOptions=null);


    }


}
