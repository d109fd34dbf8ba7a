/*
 * Supplies the appointment table name and its column names as string constants. The table string
 * is lowercase. The column strings mix snake_case, such as do_by, with camelCase, such as
 * activeDate, so each value must be read from its constant rather than derived from the member
 * name.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Human readable constant values for all DSL column and table names
    /// </summary>
    public static class T_Appointment
    {
        public const string _Table = "appointment";
        public const string AppointmentId = "appointment_id";
        public const string ContactId = "contact_id";
        public const string PersonId = "person_id";
        public const string AssociateId = "associate_id";
        public const string GroupIdx = "group_idx";
        /// <summary>
        /// Registered and RegisteredAssociateId sit among the core columns, while Updated,
        /// UpdatedAssociateId and UpdatedCount come much later; their strings match the same
        /// members in other tables whatever their position.
        /// </summary>
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Done = "done";
        public const string DoBy = "do_by";
        public const string Leadtime = "leadtime";
        public const string TaskIdx = "task_idx";
        public const string PriorityIdx = "priority_idx";
        public const string Type = "type";
        public const string Status = "status";
        public const string Private = "private";
        public const string Alarm = "alarm";
        public const string TextId = "text_id";
        public const string ProjectId = "project_id";
        public const string MotherId = "mother_id";
        public const string DocumentId = "document_id";
        public const string ColorIndex = "color_index";
        /// <summary>
        /// InvitedPersonId maps to invitedPersonId, whereas PersonId above maps to person_id, so
        /// the two person columns use different naming styles.
        /// </summary>
        public const string InvitedPersonId = "invitedPersonId";
        public const string ActiveDate = "activeDate";
        public const string EndDate = "endDate";
        public const string LagTime = "lagTime";
        public const string Source = "source";
        /// <summary>
        /// UserdefId and Userdef2Id keep the snake_case forms userdef_id and userdef2_id, unlike
        /// the camelCase members around them.
        /// </summary>
        public const string UserdefId = "userdef_id";
        public const string Userdef2Id = "userdef2_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
        public const string ActiveLinks = "activeLinks";
        public const string RecurrenceRuleId = "recurrenceRuleId";
        public const string Location = "location";
        public const string AlldayEvent = "alldayEvent";
        public const string FreeBusy = "freeBusy";
        public const string RejectCounter = "rejectCounter";
        public const string EmailId = "emailId";
        public const string RejectReason = "rejectReason";
        public const string HasAlarm = "hasAlarm";
        public const string AssignedBy = "assignedBy";
        public const string PreferredTZLocation = "preferredTZLocation";
        /// <summary>
        /// SaleId returns to snake_case (sale_id) between camelCase members such as
        /// preferredTZLocation and suggestedAppointmentId.
        /// </summary>
        public const string SaleId = "sale_id";
        public const string SuggestedAppointmentId = "suggestedAppointmentId";
        public const string SuggestedDocumentId = "suggestedDocumentId";
        public const string IsMilestone = "isMilestone";
        /// <summary>
        /// JoinVideomeetUrl, CentralserviceVideomeetId and OriginalStartDate use snake_case
        /// strings, and so does MotherAssociateId below, while CautionWarning between them is
        /// camelCase.
        /// </summary>
        public const string JoinVideomeetUrl = "join_videomeet_url";
        public const string CentralserviceVideomeetId = "centralservice_videomeet_id";
        public const string OriginalStartDate = "original_start_date";
        public const string CautionWarning = "cautionWarning";
        public const string MotherAssociateId = "mother_associate_id";
    }
}
