/*
 * Plain request classes, one per Appointment agent call, each a set of public auto-properties with
 * no constructor, method, base type or check of its own. A property the caller leaves unset keeps
 * its language default: 0 for int, false for bool, DateTime.MinValue for DateTime, and null for
 * strings and arrays. Many calls share one shape: a target id, a StartTime to EndTime window and a
 * Count. Their variants add a type, a task, a task list or a task heading filter to that shape.
 * Carrier classes such as AppointmentEntity travel inside these requests as property values rather
 * than being flattened into fields.
 */
namespace ZenreTix.WebApi.Data
{
    // Request bodies the Appointment agent posts; each holds what the agent sets.
    public class Appointment_ToggleAppointmentStatusRequest
    {
        /// <summary>
        /// The only value sent; since it is an int and not nullable, leaving it unset sends 0
        /// rather than no value.
        /// </summary>
        public int AppointmentId { get; set; }
    }
    public class Appointment_ToggleActivityRequest
    {
        /// <summary>
        /// Takes a single identifier as a string, where the next two requests take string arrays;
        /// it is null when not set.
        /// </summary>
        public string ActivityIdentifier { get; set; }
    }
    public class Appointment_ToggleActivitiesRequest
    {
        /// <summary>
        /// The property is named ActivityIdentifier in the singular though it holds a string array,
        /// so code that fills it must use that exact name; the toggle-and-set request below spells
        /// its array ActivityIdentifiers.
        /// </summary>
        public string[] ActivityIdentifier { get; set; }
    }
    public class Appointment_SetActivityStatusRequest
    {
        /// <summary>
        /// Uses the same singular name over an array; one ActivityStatus value travels with the
        /// whole array, not one status for each identifier.
        /// </summary>
        public string[] ActivityIdentifier { get; set; }
        public ActivityStatus ActivityStatus { get; set; }
    }
    public class Appointment_ToggleAndSetActivitiesRequest
    {
        /// <summary>
        /// This is the plural spelling, ActivityIdentifiers, unlike the other two array requests
        /// above.
        /// </summary>
        public string[] ActivityIdentifiers { get; set; }
    }
    public class Appointment_CreateDefaultAppointmentEntityByTypeRequest
    {
        /// <summary>
        /// The only input is a TaskType; the request ending in AndAssociate below carries the same
        /// Type plus an AssociateId.
        /// </summary>
        public TaskType Type { get; set; }
    }
    public class Appointment_AcceptRequest
    {
        public int AppointmentId { get; set; }
        /// <summary>
        /// The Accept, AcceptWithEmailConfirmation, AcceptRejected and SetSeen requests share
        /// exactly this pair of AppointmentId and UpdateMode.
        /// </summary>
        public RecurrenceUpdateMode UpdateMode { get; set; }
    }
    public class Appointment_CreateAndAcceptRequest
    {
        /// <summary>
        /// Names its target by EmailItemId instead of an appointment id; the email-confirmation
        /// variant below has the same two fields.
        /// </summary>
        public int EmailItemId { get; set; }
        public RecurrenceUpdateMode UpdateMode { get; set; }
    }
    public class Appointment_AcceptWithEmailConfirmationRequest
    {
        public int AppointmentId { get; set; }
        public RecurrenceUpdateMode UpdateMode { get; set; }
    }
    public class Appointment_CreateAndAcceptWithEmailConfirmationRequest
    {
        public int EmailItemId { get; set; }
        public RecurrenceUpdateMode UpdateMode { get; set; }
    }
    public class Appointment_RejectRequest
    {
        public int AppointmentId { get; set; }
        /// <summary>
        /// RejectReason is a free string and is null if not set; RejectWithEmailConfirmation has
        /// identical fields, and RejectWithSmtpEmailConfirmation adds an SMTP connection.
        /// </summary>
        public string RejectReason { get; set; }
        public RecurrenceUpdateMode UpdateMode { get; set; }
    }
    public class Appointment_RejectWithEmailConfirmationRequest
    {
        public int AppointmentId { get; set; }
        public string RejectReason { get; set; }
        public RecurrenceUpdateMode UpdateMode { get; set; }
    }
    public class Appointment_DeclineInvitationFromEmailItemRequest
    {
        /// <summary>
        /// Like the reject requests, but keyed by EmailItemId and carrying no UpdateMode.
        /// </summary>
        public int EmailItemId { get; set; }
        public string RejectReason { get; set; }
    }
    public class Appointment_GetOrganizerNameRequest
    {
        /// <summary>
        /// The id property here is MotherAppointmentId rather than AppointmentId, so a caller must
        /// set this name.
        /// </summary>
        public int MotherAppointmentId { get; set; }
    }
    public class Appointment_SaveRequest
    {
        /// <summary>
        /// Sends a whole AppointmentEntity instead of an id; an unset entity stays null.
        /// </summary>
        public AppointmentEntity AppointmentEntity { get; set; }
        public RecurrenceUpdateMode UpdateMode { get; set; }
        /// <summary>
        /// A bool that defaults to false, so true reaches the agent only when the caller sets it.
        /// </summary>
        public bool SendEmailToParticipants { get; set; }
        /// <summary>
        /// There are two EMailConnectionInfo slots of the same type, told apart only by their
        /// property names; each stays null unless set.
        /// </summary>
        public EMailConnectionInfo SmtpEMailConnectionInfo { get; set; }
        public EMailConnectionInfo ImapEMailConnectionInfo { get; set; }
    }
    public class Appointment_DeleteRequest
    {
        /// <summary>
        /// Carries the same trailing fields as the save request, but names the appointment by id
        /// instead of sending the entity.
        /// </summary>
        public int AppointmentId { get; set; }
        public RecurrenceUpdateMode UpdateMode { get; set; }
        public bool SendEmailToParticipants { get; set; }
        public EMailConnectionInfo SmtpEMailConnectionInfo { get; set; }
        public EMailConnectionInfo ImapEMailConnectionInfo { get; set; }
    }
    public class Appointment_CalculateDaysRequest
    {
        public AppointmentEntity AppointmentEntity { get; set; }
    }
    public class Appointment_ValidateDaysRequest
    {
        public AppointmentEntity AppointmentEntity { get; set; }
        /// <summary>
        /// The request holds the caller's array itself, not a copy; an unset array is null, which
        /// is a different value from an empty array.
        /// </summary>
        public DateTime[] Dates { get; set; }
    }
    /// <summary>
    /// Has no properties, so an instance carries no data; CleanUpRecurringBookingDeleted and
    /// GetMyPublishedAppointments are empty in the same way.
    /// </summary>
    public class Appointment_CreateDefaultRecurrenceRequest
    {
    }
    public class Appointment_AssignToRequest
    {
        public int AppointmentId { get; set; }
        /// <summary>
        /// Sends the participant as one ParticipantInfo value beside the id and update mode, not as
        /// separate fields.
        /// </summary>
        public ParticipantInfo Participant { get; set; }
        public RecurrenceUpdateMode UpdateMode { get; set; }
    }
    public class Appointment_SetSeenRequest
    {
        public int AppointmentId { get; set; }
        public RecurrenceUpdateMode UpdateMode { get; set; }
    }
    public class Appointment_MoveRequest
    {
        public int AppointmentId { get; set; }
        /// <summary>
        /// Only a new start time is sent, with no end time; if it is left unset it is
        /// DateTime.MinValue.
        /// </summary>
        public DateTime NewStartTime { get; set; }
        public RecurrenceUpdateMode UpdateMode { get; set; }
    }
    public class Appointment_AcceptRejectedRequest
    {
        public int AppointmentId { get; set; }
        public RecurrenceUpdateMode UpdateMode { get; set; }
    }
    public class Appointment_CreateDefaultRecurrenceByDateRequest
    {
        /// <summary>
        /// This is the only field; if unset it is DateTime.MinValue.
        /// </summary>
        public DateTime StartDate { get; set; }
    }
    public class Appointment_CleanUpBookingDeletedRequest
    {
        /// <summary>
        /// An array of ids for one call; it is null when unset.
        /// </summary>
        public int[] AppointmentIds { get; set; }
    }
    public class Appointment_CleanUpRecurringBookingDeletedRequest
    {
    }
    public class Appointment_CreateDefaultAppointmentEntityByTypeAndAssociateRequest
    {
        public TaskType Type { get; set; }
        /// <summary>
        /// Has the same Type as the plain by-type request, plus the AssociateId added here.
        /// </summary>
        public int AssociateId { get; set; }
    }
    public class Appointment_GetCanInsertForAssociatesRequest
    {
        /// <summary>
        /// Takes an array of associate ids, not a single one.
        /// </summary>
        public int[] AssociateIds { get; set; }
    }
    public class Appointment_GetAppointmentHaveParticipantsWithEmailRequest
    {
        public int AppointmentId { get; set; }
    }
    public class Appointment_CreateDefaultAppointmentEntityFromSaleSuggestionRequest
    {
        public int SuggestedAppointmentId { get; set; }
        public int SaleId { get; set; }
        /// <summary>
        /// CreateNow defaults to false unless it is set.
        /// </summary>
        public bool CreateNow { get; set; }
        public int OwnerId { get; set; }
    }
    public class Appointment_GetNextSuggestedAppointmentBySaleRequest
    {
        public int SaleId { get; set; }
        public int CurrentAppointmentId { get; set; }
        /// <summary>
        /// SkipCompleteCheck is a bool flag that defaults to false.
        /// </summary>
        public bool SkipCompleteCheck { get; set; }
    }
    public class Appointment_CreateDefaultReOpenAppointmentRequest
    {
        /// <summary>
        /// Only a SaleId is sent, with no appointment id.
        /// </summary>
        public int SaleId { get; set; }
    }
    public class Appointment_CreateDefaultAppointmentEntityFromProjectSuggestionRequest
    {
        public int SuggestedAppointmentId { get; set; }
        /// <summary>
        /// Has the same four-field shape as the sale suggestion request, with ProjectId in place of
        /// SaleId.
        /// </summary>
        public int ProjectId { get; set; }
        public bool CreateNow { get; set; }
        public int OwnerId { get; set; }
    }
    public class Appointment_CreateAppointmentForUIDRequest
    {
        public AppointmentEntity AppointmentEntity { get; set; }
        /// <summary>
        /// UID is a string; CreateAppointmentForUID sends it with a full entity, while
        /// GetAppointmentFromUID below sends it alone.
        /// </summary>
        public string UID { get; set; }
    }
    public class Appointment_GetAppointmentFromUIDRequest
    {
        public string UID { get; set; }
    }
    public class Appointment_CanAssignToProjectMemberRequest
    {
        public int ProjectId { get; set; }
        public int SuggestedAppointmentId { get; set; }
    }
    public class Appointment_GetUIDFromAppointmentIdRequest
    {
        public int AppointmentId { get; set; }
        /// <summary>
        /// UseMotherId is a bool that defaults to false, sent beside the plain AppointmentId.
        /// </summary>
        public bool UseMotherId { get; set; }
    }
    public class Appointment_UpdateAppointmentFromIcsResponseRequest
    {
        public string EmailAddress { get; set; }
        /// <summary>
        /// Raw bytes plus an EmailAddress string; both stay null when unset, and the request keeps
        /// a reference to the caller's array.
        /// </summary>
        public byte[] IcsData { get; set; }
    }
    public class Appointment_ValidateAppointmentEntityRequest
    {
        /// <summary>
        /// Sends the full entity, as the save and day-calculation requests do.
        /// </summary>
        public AppointmentEntity AppointmentEntity { get; set; }
    }
    public class Appointment_WillSendEmailRequest
    {
        /// <summary>
        /// The property is named Appointment although its type is AppointmentEntity; every other
        /// entity-carrying request here names it AppointmentEntity.
        /// </summary>
        public AppointmentEntity Appointment { get; set; }
    }
    public class Appointment_AcceptWithSmtpEmailConfirmationRequest
    {
        public int AppointmentId { get; set; }
        public RecurrenceUpdateMode UpdateMode { get; set; }
        /// <summary>
        /// Carries an SMTP connection only, with no IMAP slot, unlike the save and delete requests.
        /// </summary>
        public EMailConnectionInfo SmtpEMailConnectionInfo { get; set; }
    }
    public class Appointment_RejectWithSmtpEmailConfirmationRequest
    {
        public int AppointmentId { get; set; }
        public string RejectReason { get; set; }
        public RecurrenceUpdateMode UpdateMode { get; set; }
        public EMailConnectionInfo SmtpEMailConnectionInfo { get; set; }
    }
    public class Appointment_GetMyAppointmentsRequest
    {
        /// <summary>
        /// The requests beginning with GetMy carry no person id, only the time window and, for
        /// some, a Count; the Person variants add PersonId.
        /// </summary>
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        /// <summary>
        /// Count is a plain int with no bound checked here; if unset it is 0.
        /// </summary>
        public int Count { get; set; }
    }
    public class Appointment_GetPersonAppointmentsRequest
    {
        public int PersonId { get; set; }
        /// <summary>
        /// IncludeProjectAppointments appears only on the GetPersonAppointments family, not on
        /// GetPersonDiary or the project, contact or project-member requests; it defaults to false.
        /// </summary>
        public bool IncludeProjectAppointments { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int Count { get; set; }
    }
    public class Appointment_GetMyDiaryRequest
    {
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int Count { get; set; }
    }
    public class Appointment_GetMyTasksRequest
    {
        /// <summary>
        /// The task requests have no time window, only Count, and the person variant adds PersonId.
        /// </summary>
        public int Count { get; set; }
    }
    public class Appointment_GetPersonDiaryRequest
    {
        public int PersonId { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int Count { get; set; }
    }
    public class Appointment_GetPersonTasksRequest
    {
        public int PersonId { get; set; }
        public int Count { get; set; }
    }
    public class Appointment_GetPersonAppointmentsByTypeRequest
    {
        public int PersonId { get; set; }
        public bool IncludeProjectAppointments { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int Count { get; set; }
        /// <summary>
        /// Adds an AppointmentType filter to the person window shape.
        /// </summary>
        public AppointmentType AppointmentType { get; set; }
    }
    public class Appointment_GetProjectAppointmentsRequest
    {
        /// <summary>
        /// The project, contact and project-member families repeat the person shape, with
        /// ProjectId, ContactId or PersonId as the target.
        /// </summary>
        public int ProjectId { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int Count { get; set; }
    }
    public class Appointment_GetProjectAppointmentsByTypeRequest
    {
        public int ProjectId { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int Count { get; set; }
        public AppointmentType AppointmentType { get; set; }
    }
    public class Appointment_GetContactAppointmentsRequest
    {
        public int ContactId { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int Count { get; set; }
    }
    public class Appointment_GetContactAppointmentsByTypeRequest
    {
        public int ContactId { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int Count { get; set; }
        public AppointmentType AppointmentType { get; set; }
    }
    public class Appointment_GetProjectMemberAppointmentsRequest
    {
        /// <summary>
        /// The project-member requests name their target by PersonId, the same property name the
        /// person requests use.
        /// </summary>
        public int PersonId { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int Count { get; set; }
    }
    public class Appointment_GetProjectMemberAppointmentsByTypeRequest
    {
        public int PersonId { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int Count { get; set; }
        public AppointmentType AppointmentType { get; set; }
    }
    public class Appointment_GetPersonAppointmentsByTaskRequest
    {
        public int PersonId { get; set; }
        public bool IncludeProjectAppointments { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int Count { get; set; }
        /// <summary>
        /// A ByTask request takes one TaskId, ByTasks takes a TaskIds array and ByTaskHeading takes
        /// a TaskHeadingId; this set of three repeats for person, project, project member and
        /// contact.
        /// </summary>
        public int TaskId { get; set; }
    }
    public class Appointment_GetPersonAppointmentsByTasksRequest
    {
        public int PersonId { get; set; }
        public bool IncludeProjectAppointments { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int Count { get; set; }
        /// <summary>
        /// Null when unset, which differs from an empty array; the request holds the caller's array
        /// itself.
        /// </summary>
        public int[] TaskIds { get; set; }
    }
    public class Appointment_GetPersonAppointmentsByTaskHeadingRequest
    {
        public int PersonId { get; set; }
        public bool IncludeProjectAppointments { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int Count { get; set; }
        public int TaskHeadingId { get; set; }
    }
    public class Appointment_GetProjectAppointmentsByTaskRequest
    {
        public int ProjectId { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int Count { get; set; }
        public int TaskId { get; set; }
    }
    public class Appointment_GetProjectAppointmentsByTasksRequest
    {
        public int ProjectId { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int Count { get; set; }
        public int[] TaskIds { get; set; }
    }
    public class Appointment_GetProjectAppointmentsByTaskHeadingRequest
    {
        public int ProjectId { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int Count { get; set; }
        public int TaskHeadingId { get; set; }
    }
    public class Appointment_GetProjectMemberAppointmentsByTaskRequest
    {
        public int PersonId { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int Count { get; set; }
        public int TaskId { get; set; }
    }
    public class Appointment_GetProjectMemberAppointmentsByTasksRequest
    {
        public int PersonId { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int Count { get; set; }
        public int[] TaskIds { get; set; }
    }
    public class Appointment_GetProjectMemberAppointmentsByTaskHeadingRequest
    {
        public int PersonId { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int Count { get; set; }
        public int TaskHeadingId { get; set; }
    }
    public class Appointment_GetContactAppointmentsByTaskRequest
    {
        public int ContactId { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int Count { get; set; }
        public int TaskId { get; set; }
    }
    public class Appointment_GetContactAppointmentsByTasksRequest
    {
        public int ContactId { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int Count { get; set; }
        public int[] TaskIds { get; set; }
    }
    public class Appointment_GetContactAppointmentsByTaskHeadingRequest
    {
        public int ContactId { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int Count { get; set; }
        public int TaskHeadingId { get; set; }
    }
    public class Appointment_GetPublishedAppointmentRequest
    {
        /// <summary>
        /// The single form; the next request takes an AppointmentIds array instead.
        /// </summary>
        public int AppointmentId { get; set; }
    }
    public class Appointment_GetPublishedAppointmentsRequest
    {
        public int[] AppointmentIds { get; set; }
    }
    /// <summary>
    /// Has no properties, so an instance carries no data.
    /// </summary>
    public class Appointment_GetMyPublishedAppointmentsRequest
    {
    }
    public class Appointment_GetPublishedProjectAppointmentsRequest
    {
        public int ProjectId { get; set; }
    }
    public class Appointment_GetAppointmentsByTaskHeadingRequest
    {
        /// <summary>
        /// Only the heading id is sent, with no window or Count.
        /// </summary>
        public int TaskHeadingId { get; set; }
    }
    public class Appointment_GetAssociateDiaryRequest
    {
        public int AssociateId { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int Count { get; set; }
    }
    public class Appointment_GetDiaryByGroupRequest
    {
        public int GroupId { get; set; }
        /// <summary>
        /// GroupType is a plain int rather than a named type; this class defines no meaning for its
        /// values.
        /// </summary>
        public int GroupType { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int Count { get; set; }
    }
    public class Appointment_UpdateAppointmentRequest
    {
        /// <summary>
        /// The target property is named Id here, not AppointmentId.
        /// </summary>
        public int Id { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        /// <summary>
        /// Status and Type are plain ints, while the other requests in this file that send a type
        /// use named types such as AppointmentType or TaskType.
        /// </summary>
        public int Status { get; set; }
        public int Type { get; set; }
        public int AssociateId { get; set; }
    }
    public class Appointment_GetAssociatesDiaryRequest
    {
        public int[] AssociateIds { get; set; }
        public DateTime StartTime { get; set; }
        /// <summary>
        /// Has no Count, unlike GetAssociateDiaryRequest, and takes an array of associates.
        /// </summary>
        public DateTime EndTime { get; set; }
    }
    public class Appointment_GetAppointmentRecordsRequest
    {
        public int MotherId { get; set; }
        /// <summary>
        /// Two int ids are sent together; each is 0 if unset.
        /// </summary>
        public int RecurrenceRuleId { get; set; }
    }
    public class Appointment_GetMySyncAppointmentsRequest
    {
        public DateTime StartTime { get; set; }
        /// <summary>
        /// A time window with no Count.
        /// </summary>
        public DateTime EndTime { get; set; }
    }
    public class Appointment_GetDayInformationListByDatesAndAssociateRequest
    {
        /// <summary>
        /// The three ByDatesAndAssociate requests share StartDate, EndDate and AssociateId, using
        /// the property names StartDate and EndDate rather than StartTime and EndTime.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int AssociateId { get; set; }
    }
    public class Appointment_GetActivityInformationListByDatesAndAssociateRequest
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int AssociateId { get; set; }
    }
    public class Appointment_GetRedLetterInformationListByDatesAndAssociateRequest
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int AssociateId { get; set; }
    }
    public class Appointment_GetAlarmsRequest
    {
        public bool IncludeInvitations { get; set; }
        public bool IncludeAllAppointments { get; set; }
        /// <summary>
        /// An int lead time, per its name in minutes; it is 0 when unset, and the two bools above
        /// default to false.
        /// </summary>
        public int DefaultAlarmLeadTimeInMinutes { get; set; }
    }
    public class Appointment_GenerateLeadRequest
    {
        /// <summary>
        /// Holds two ints, AssociateIdForNewContact and RelationId, and ten strings; any string
        /// left unset is null.
        /// </summary>
        public int AssociateIdForNewContact { get; set; }
        public string LeadDescription { get; set; }
        public string Relation { get; set; }
        /// <summary>
        /// Relation is sent as a string, and this int is sent beside it.
        /// </summary>
        public int RelationId { get; set; }
        public string LeadContact { get; set; }
        public string LeadPersonFirstname { get; set; }
        public string LeadPersonLastname { get; set; }
        public string LeadPersonEmail { get; set; }
        public string LeadPhoneNumber { get; set; }
        public string CreatorsContact { get; set; }
        public string CreatorsFirstname { get; set; }
        public string CreatorsLastname { get; set; }
    }
    public class Appointment_RequestForInfoRequest
    {
        /// <summary>
        /// Holds one int and seven strings; unset strings are null.
        /// </summary>
        public int AssociateIdForNewContact { get; set; }
        public string Channel { get; set; }
        public string Regarding { get; set; }
        public string ContactName { get; set; }
        public string PersonFirstname { get; set; }
        public string PersonLastname { get; set; }
        public string EmailAddress { get; set; }
        public string PhoneNumber { get; set; }
    }
    public class Appointment_GetTaskListItemsRequest
    {
        /// <summary>
        /// IncludeDeleted defaults to false, so it is sent as true only when the caller sets it.
        /// </summary>
        public bool IncludeDeleted { get; set; }
    }
}
