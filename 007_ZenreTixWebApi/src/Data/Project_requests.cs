/*
 * Request shapes for the Project agent's calls, made of ints, int arrays, strings, bools and other
 * carrier types, each with a public getter and setter. None of them validates anything. Ids left
 * unset arrive as 0, and arrays or objects left unset arrive as null, so the receiving side, not
 * these classes, has to reject them. Classes without properties belong to calls that take no
 * input.
 */
namespace ZenreTix.WebApi.Data
{
    // Request bodies the Project agent posts; each holds what the agent sets.
    public class Project_AddProjectMembersRequest
    {
        public int ProjectEntityId { get; set; }
        /// <summary>
        /// This holds the carrier instances by reference, and the class does not check that they
        /// belong with ProjectEntityId.
        /// </summary>
        public ProjectMember[] ProjectMembers { get; set; }
    }
    public class Project_DeleteProjectMembersRequest
    {
        public int ProjectEntityId { get; set; }
        /// <summary>
        /// These ids are tied to ProjectEntityId only by sitting in the same object. Duplicates or
        /// an empty array pass through unchanged.
        /// </summary>
        public int[] MemberIds { get; set; }
    }
    public class Project_GetProjectImageRequest
    {
        public int ProjectId { get; set; }
    }
    public class Project_SetProjectImageRequest
    {
        public int ProjectId { get; set; }
        /// <summary>
        /// Raw bytes with no length limit or format check here. A null array and a zero-length one
        /// are distinct values.
        /// </summary>
        public byte[] Image { get; set; }
    }
    public class Project_DeleteProjectMemberByIdsRequest
    {
        public int[] ProjectMemberIds { get; set; }
    }
    public class Project_GetDuplicatesRequest
    {
        /// <summary>
        /// Null when unset; this class does no trimming or case handling.
        /// </summary>
        public string Name { get; set; }
    }
    public class Project_CreateNewEntryRequest
    {
        public DuplicateEntry Duplicate { get; set; }
    }
    public class Project_SetDuplicateRulesStatusRequest
    {
        public DuplicateRule[] Rules { get; set; }
    }
    public class Project_GetDuplicateRulesRequest
    {
    }
    public class Project_MergeRequest
    {
        public int SourceProjectId { get; set; }
        public int DestinationProjectId { get; set; }
        /// <summary>
        /// False by default, so a body that omits it reads as false.
        /// </summary>
        public bool ReplaceEmptyFieldsOnDestination { get; set; }
    }
    public class Project_IsNumberValidRequest
    {
        public int ContactId { get; set; }
        public string Number { get; set; }
    }
    public class Project_HasGuideRequest
    {
        public int ProjectId { get; set; }
    }
    public class Project_GetNextMilestoneRequest
    {
        public int ProjectId { get; set; }
    }
    public class Project_OfferAutoNextStatusOnApppointmentCompletedRequest
    {
        public int AppointmentId { get; set; }
    }
    public class Project_GetNextProjectStatusRequest
    {
        public int ProjectId { get; set; }
    }
    public class Project_HasGuideActivitiesRequest
    {
        public int ProjectId { get; set; }
    }
    public class Project_ValidateProjectEntityRequest
    {
        public ProjectEntity ProjectEntity { get; set; }
    }
    public class Project_GetProjectEventOnPersonRequest
    {
        public int ProjectId { get; set; }
        public int PersonId { get; set; }
    }
    public class Project_GetProjectEventEntityFromProjectIdRequest
    {
        public int ProjectId { get; set; }
    }
    public class Project_DeleteProjectEventEntityFromProjectIdRequest
    {
        public int ProjectId { get; set; }
    }
    public class Project_GetMyProjectEventsRequest
    {
    }
    public class Project_GetProjectEventsOnPersonRequest
    {
        public int PersonId { get; set; }
    }
    public class Project_GetMyProjectsRequest
    {
        public bool IncludeMemberProjects { get; set; }
    }
    public class Project_GetMyMemberProjectsRequest
    {
    }
    public class Project_GetProjectsFromPersonRequest
    {
        public int PersonId { get; set; }
    }
    public class Project_GetProjectsFromContactRequest
    {
        public int ContactId { get; set; }
    }
    public class Project_GetPublishedProjectRequest
    {
        public int ProjectId { get; set; }
    }
    public class Project_GetPublishedProjectsRequest
    {
        public int[] ProjectIds { get; set; }
    }
    public class Project_GetMyPublishedProjectsRequest
    {
    }
    public class Project_GetPublishedProjectsOnPersonIdRequest
    {
        public int PersonId { get; set; }
    }
    public class Project_GetProjectMembersRequest
    {
        public int ProjectId { get; set; }
    }
    public class Project_UpdateProjectMemberRequest
    {
        public ProjectMember ProjectMember { get; set; }
    }
    public class Project_GetProjectMembersByIdRequest
    {
        public int[] ProjectMemberIds { get; set; }
    }
    public class Project_SaveProjectMembersFunctionAndCommentRequest
    {
        public int[] ProjectMemberIds { get; set; }
        /// <summary>
        /// Only one RoleId and one Comment fit in the request, so they apply to every id in
        /// ProjectMemberIds at once.
        /// </summary>
        public int RoleId { get; set; }
        public string Comment { get; set; }
    }
}
