/*
 * Declares the request bodies for selection calls. These cover creating selections from other
 * selections, ids or project members, and adding and removing members by id, by ContactPersonId or
 * by a search StorageKey. Others read and write dynamic criteria, export members, start a mail
 * merge, handle duplicates and generate follow-ups. Every class is a plain property bag with no
 * logic, so the code that sends or reads them decides what each value means.
 */
using Microsoft.Extensions.Logging;
using ZenreTix.WebApi;
using ZenreTix.WebApi.Data;
using System.Net.Http;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data
{
    public  class Selection_CreateSelectionEntityRequest
    {
        public string TargetTableName { get; set; }
    }
    public  class Selection_CreateContactSelectionFromSelectionRequest
    {
        public int SelectionId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// TargetSelectionType is the enum itself, not a string-backed pair as on SelectionEntity.
        /// With Newtonsoft's default settings it is written as a number.
        /// </summary>
        public SelectionType TargetSelectionType { get; set; }
        public bool CopyMembers { get; set; }
    }
    public  class Selection_CreateTemporaryContactSelectionFromContactPersonIdsRequest
    {
        public ContactPersonId[] ContactPersonIds { get; set; }
    }
    public  class Selection_CreateTemporaryContactSelectionFromProjectMembersRequest
    {
        public int ProjectId { get; set; }
    }
    public  class Selection_CopyContactSelectionMembersRequest
    {
        public int FromSelectionId { get; set; }
        public int ToSelectionId { get; set; }
    }
    public  class Selection_GetRecipientStatisticsRequest
    {
        public int SelectionId { get; set; }
    }
    public  class Selection_GetRecipientStatisticsFromProjectMembersRequest
    {
        public int ProjectId { get; set; }
    }
    public  class Selection_GetRecipientStatisticsFromContactPersonIdsRequest
    {
        public ContactPersonId[] ContactPersonIds { get; set; }
    }
    public  class Selection_AddContactSelectionMembersRequest
    {
        public int SelectionId { get; set; }
        public ContactPersonId[] ContactPersonIds { get; set; }
    }
    public  class Selection_RemoveContactSelectionMembersRequest
    {
        public int SelectionId { get; set; }
        public ContactPersonId[] ContactPersonIds { get; set; }
    }
    /// <summary>
    /// Takes selection member ids rather than ContactPersonId values, unlike the two requests above
    /// it.
    /// </summary>
    public  class Selection_RemoveContactSelectionMembersFromIdsRequest
    {
        public int SelectionId { get; set; }
        public int[] SelectionMembersIds { get; set; }
    }
    /// <summary>
    /// Members come from StorageKey rather than an id list.
    /// Selection_RemoveContactSelectionMembersFromSearchRequest has the same shape.
    /// </summary>
    public  class Selection_AddContactSelectionMembersFromSearchRequest
    {
        public int SelectionId { get; set; }
        public string StorageKey { get; set; }
    }
    public  class Selection_RemoveContactSelectionMembersFromSearchRequest
    {
        public int SelectionId { get; set; }
        public string StorageKey { get; set; }
    }
    /// <summary>
    /// No properties, so it serializes as an empty JSON object.
    /// </summary>
    public  class Selection_CreateTemporaryContactSelectionRequest
    {
    }
    public  class Selection_CreateTemporaryContactSelectionFromSelectionMemberIdsRequest
    {
        public int SelectionId { get; set; }
        public int[] SelectionMemberIds { get; set; }
    }
    /// <summary>
    /// Holds four independent int arrays for company and contact interests to add and to remove.
    /// Any list left unset arrives as null.
    /// </summary>
    public  class Selection_AddRemoveContactSelectionMemberInterestsRequest
    {
        public int SelectionId { get; set; }
        public int[] AddCompanyInterests { get; set; }
        public int[] RemoveCompanyInterests { get; set; }
        public int[] AddContactInterests { get; set; }
        public int[] RemoveContactInterests { get; set; }
    }
    public  class Selection_EditContactSelectionMemberDetailsRequest
    {
        public int SelectionId { get; set; }
        public SelectionMemberEditValues SelectionMemberEditValues { get; set; }
    }
    /// <summary>
    /// Pairs an AppointmentEntity with an AssociateId and two flags; both flags default to false.
    /// </summary>
    public  class Selection_GenerateFollowUpsRequest
    {
        public int SelectionId { get; set; }
        public AppointmentEntity AppointmentEntity { get; set; }
        public int AssociateId { get; set; }
        public bool SaveOnContactOwner { get; set; }
        public bool UniqueContact { get; set; }
    }
    public  class Selection_ExportSelectionMembersRequest
    {
        public int SelectionId { get; set; }
        public string TemplateName { get; set; }
        public bool UseContacts { get; set; }
    }
    /// <summary>
    /// Adds an OrderBy string to the fields of Selection_ExportSelectionMembersRequest.
    /// </summary>
    public  class Selection_ExportSelectionMembersWithOrderByRequest
    {
        public int SelectionId { get; set; }
        public string TemplateName { get; set; }
        public bool UseContacts { get; set; }
        public string OrderBy { get; set; }
    }
    /// <summary>
    /// Wraps a whole MailMergeSettings, so delivery type, nested task and recipient flags all
    /// travel in this one object.
    /// </summary>
    public  class Selection_StartMailMergeRequest
    {
        public MailMergeSettings Settings { get; set; }
    }
    /// <summary>
    /// Carries the full DuplicateRule array in one body.
    /// </summary>
    public  class Selection_SetDuplicateRulesStatusRequest
    {
        public DuplicateRule[] Rules { get; set; }
    }
    public  class Selection_GetDuplicatesRequest
    {
        public string Name { get; set; }
    }
    public  class Selection_GetDuplicateRulesRequest
    {
    }
    /// <summary>
    /// Wraps one DuplicateEntry, whereas Selection_GetDuplicatesRequest above takes only a Name
    /// string.
    /// </summary>
    public  class Selection_CreateNewEntryRequest
    {
        public DuplicateEntry Duplicate { get; set; }
    }
    public  class Selection_DeleteContactsRequest
    {
        public int SelectionId { get; set; }
    }
    public  class Selection_AddSelectionMembersRequest
    {
        public int SelectionId { get; set; }
        public int[] Ids { get; set; }
    }
    /// <summary>
    /// Selection_RemoveSelectionMembersRequest takes SelectionMemberIds, while
    /// Selection_RemoveSelectionMembersByIdRequest takes Ids. Both are int arrays, but they travel
    /// under different JSON keys.
    /// </summary>
    public  class Selection_RemoveSelectionMembersRequest
    {
        public int SelectionId { get; set; }
        public int[] SelectionMemberIds { get; set; }
    }
    public  class Selection_RemoveSelectionMembersByIdRequest
    {
        public int SelectionId { get; set; }
        public int[] Ids { get; set; }
    }
    public  class Selection_AddSelectionMembersFromSearchRequest
    {
        public int SelectionId { get; set; }
        public string StorageKey { get; set; }
    }
    public  class Selection_RemoveSelectionMembersFromSearchRequest
    {
        public int SelectionId { get; set; }
        public string StorageKey { get; set; }
    }
    /// <summary>
    /// Same shape as Selection_CopyContactSelectionMembersRequest: a source and a target selection
    /// id.
    /// </summary>
    public  class Selection_CopySelectionMembersRequest
    {
        public int FromSelectionId { get; set; }
        public int ToSelectionId { get; set; }
    }
    /// <summary>
    /// The Ids carry no table of their own, so TargetTableNumber travels alongside them; it is 0 if
    /// left out.
    /// </summary>
    public  class Selection_CreateTemporarySelectionFromIdsRequest
    {
        public int[] Ids { get; set; }
        public int TargetTableNumber { get; set; }
    }
    /// <summary>
    /// Same shape as Selection_CreateContactSelectionFromSelectionRequest: a source id, a new name,
    /// a target type and a CopyMembers flag that defaults to false.
    /// </summary>
    public  class Selection_CreateSelectionFromSelectionRequest
    {
        public int SelectionId { get; set; }
        public string Name { get; set; }
        public SelectionType TargetSelectionType { get; set; }
        public bool CopyMembers { get; set; }
    }
    public  class Selection_CreateContactSelectionFromShadowSelectionRequest
    {
        public int SelectionId { get; set; }
        public string Name { get; set; }
    }
    public  class Selection_DeleteEntitiesRequest
    {
        public int SelectionId { get; set; }
    }
    public  class Selection_GetParentCombinedSelectionsRequest
    {
        public int SelectionId { get; set; }
    }
    public  class Selection_GetSelectionMembersArchiveRowsRequest
    {
        public int SelectionId { get; set; }
        public string Select { get; set; }
    }
    /// <summary>
    /// Same shape as Selection_GetSelectionMembersArchiveRowsRequest: a selection id and a Select
    /// string.
    /// </summary>
    public  class Selection_GetSelectionShadowMembersArchiveRowsRequest
    {
        public int SelectionId { get; set; }
        public string Select { get; set; }
    }
    public  class Selection_GetDynamicSelectionCriteriaRequest
    {
        public int SelectionId { get; set; }
    }
    public  class Selection_SetDynamicSelectionCriteriaRequest
    {
        public int SelectionId { get; set; }
        public ArchiveRestrictionInfo[] Criteria { get; set; }
    }
    /// <summary>
    /// Criteria2 carries a Filter string in place of the ArchiveRestrictionInfo array, and
    /// Criteria3 below carries both.
    /// </summary>
    public  class Selection_SetDynamicSelectionCriteria2Request
    {
        public int SelectionId { get; set; }
        public string Filter { get; set; }
    }
    public class Selection_SetDynamicSelectionCriteria3Request
    {
        public int SelectionId { get; set; }
        public ArchiveRestrictionInfo[] Criteria { get; set; }
        public string Filter { get; set; }
    }
    public class Selection_DeletePersonsRequest
    {
        public int SelectionId { get; set; }
    }
    public class Selection_GetDynamicSelectionCriteriaGroupsRequest
    {
        public int SelectionId { get; set; }
    }
    /// <summary>
    /// Takes ArchiveRestrictionGroup items rather than the flat ArchiveRestrictionInfo array used
    /// by the criteria setters above.
    /// </summary>
    public class Selection_SetDynamicSelectionCriteriaGroupsRequest
    {
        public int SelectionId { get; set; }
        public ArchiveRestrictionGroup[] Criteria { get; set; }
    }
    /// <summary>
    /// Looks up by EntityName and TypicalSearchId; an unset TypicalSearchId arrives as 0.
    /// </summary>
    public class Selection_GetSelectionForFindRequest
    {
        public string EntityName { get; set; }
        public int TypicalSearchId { get; set; }
    }
    /// <summary>
    /// Carries one TypicalSearches object, which is null unless set.
    /// </summary>
    public class Selection_UpdateTypicalSearchRequest
    {
        public TypicalSearches Searches { get; set; }
    }
}
