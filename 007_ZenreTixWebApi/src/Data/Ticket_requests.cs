/*
 * Request shapes for the Ticket agent's calls, holding ids, byte and string arrays, text, flags,
 * an enum and carrier entities as public auto-properties with no logic. Omitted ints read as 0,
 * arrays and strings as null, and bools as false.
 */
namespace ZenreTix.WebApi.Data
{
    // Request bodies the Ticket agent posts; each holds what the agent sets.
    public class Ticket_UploadAttachmentRequest
    {
        public int AttachmentId { get; set; }
        /// <summary>
        /// The whole content travels in one byte array, and the class imposes no size limit.
        /// </summary>
        public byte[] Content { get; set; }
    }
    public class Ticket_GetAttachmentStreamRequest
    {
        public int AttachmentId { get; set; }
    }
    public class Ticket_GetTicketsRequest
    {
        public int[] TicketIds { get; set; }
    }
    public class Ticket_DeleteTicketEntityRequest
    {
        public int TicketEntityId { get; set; }
    }
    public class Ticket_NotifyNewTicketRequest
    {
        public int TicketEntityId { get; set; }
    }
    public class Ticket_NotifyNewTicketMessageRequest
    {
        public int TicketEntityId { get; set; }
    }
    public class Ticket_GetTicketAttachmentsRequest
    {
        public int TicketEntityId { get; set; }
    }
    public class Ticket_SetTicketReadByOwnerRequest
    {
        public int TicketEntityId { get; set; }
        /// <summary>
        /// Unset, this takes the enum's zero value.
        /// </summary>
        public TicketReadStatus ReadStatus { get; set; }
        public bool CheckEscalating { get; set; }
    }
    public class Ticket_SaveTicketEntityWithNotifyRequest
    {
        public TicketEntity NewEntity { get; set; }
        /// <summary>
        /// Notify defaults to false, so a body that omits it does not ask for notification.
        /// </summary>
        public bool Notify { get; set; }
    }
    public class Ticket_ProcessTicketWhenReadRequest
    {
        public int TicketEntityId { get; set; }
    }
    public class Ticket_DeleteTicketMessageEntityRequest
    {
        public int TicketMessageEntityId { get; set; }
    }
    public class Ticket_SanitizeMailContentRequest
    {
        public string Content { get; set; }
    }
    public class Ticket_SanitizeMailContentsRequest
    {
        /// <summary>
        /// The plural form of Ticket_SanitizeMailContentRequest: an array of strings instead of
        /// one, so a single request can carry many contents.
        /// </summary>
        public string[] Contents { get; set; }
    }
    public class Ticket_Html2TextRequest
    {
        public string Content { get; set; }
    }
    public class Ticket_GetAttachmentInfoRequest
    {
        public int TicketMessageEntityId { get; set; }
    }
    public class Ticket_AddAttachmentsRequest
    {
        public int TicketMessageEntityId { get; set; }
        /// <summary>
        /// The ids are passed as given; this class does not filter an empty or duplicate list.
        /// </summary>
        public int[] AttachmentIds { get; set; }
    }
    public class Ticket_SendTicketMessageRequest
    {
        public int TicketMessageEntityId { get; set; }
        public string[] To { get; set; }
        public string[] Cc { get; set; }
        /// <summary>
        /// To, Cc and Bcc are separate arrays, and any of them may be null when the sender omits
        /// it.
        /// </summary>
        public string[] Bcc { get; set; }
        public string Subject { get; set; }
        /// <summary>
        /// This is an int, so an unset ReplyTemplateId reads as 0.
        /// </summary>
        public int ReplyTemplateId { get; set; }
        public string GdprSource { get; set; }
    }
    public class Ticket_SendTicketMessageSmsRequest
    {
        public int TicketMessageEntityId { get; set; }
        public int ReplyTemplateId { get; set; }
        /// <summary>
        /// A string array that is null when omitted, which is a different value from an empty
        /// array.
        /// </summary>
        public string[] Sms { get; set; }
    }
    public class Ticket_SetTicketMessageImportantRequest
    {
        public int TicketMessageId { get; set; }
        public bool Important { get; set; }
    }
    public class Ticket_SaveTicketMessageEntityWithNotifyRequest
    {
        public TicketMessageEntity NewEntity { get; set; }
        public bool Notify { get; set; }
    }
}
