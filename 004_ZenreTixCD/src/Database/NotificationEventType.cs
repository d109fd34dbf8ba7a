namespace ZenreTix.CD.Database
{
    using ZenreTix.CD.DSL.V1.StepModel;

    /// <summary>
    /// Types of events that are sent through the Pocket Notification API, where they are paired with an entity id
    /// </summary>
    [DbEnumAttribute("Types of events that are sent through the Pocket Notification API, where they are paired with an entity id", Layer.DataAccess, "ZenreTix.Data")]
    public enum NotificationEventType : short
    {
        /// <summary>
        /// Unknown
        /// </summary>
        [DbEnumMember("Unknown")]
        Unknown = 0,

        /// <summary>
        /// New ticket
        /// </summary>
        [DbEnumMember("New ticket")]
        NewTicket = 1,

        /// <summary>
        /// Appointment invitation
        /// </summary>
        [DbEnumMember("Appointment invitation")]
        AppointmentInvitation = 2,

        /// <summary>
        /// Appointment moved
        /// </summary>
        [DbEnumMember("Appointment moved")]
        AppointmentMoved = 3,

        /// <summary>
        /// Appointment cancelled
        /// </summary>
        [DbEnumMember("Appointment cancelled")]
        AppointmentCancelled = 4,

        /// <summary>
        /// New ticket message
        /// </summary>
        [DbEnumMember("New ticket message")]
        NewTicketMessage = 5,

        /// <summary>
        /// Ticket activated
        /// </summary>
        [DbEnumMember("Ticket activated")]
        TicketActivated = 6,

        /// <summary>
        /// Ticket escalated
        /// </summary>
        [DbEnumMember("Ticket escalated")]
        TicketEscalated = 7
    }
}
