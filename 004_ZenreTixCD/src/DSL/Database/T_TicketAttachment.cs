/*
 * Names the "ticket_attachment" table and five columns: its key as "id", plus others including
 * "message_id" and "inline_image".
 */
namespace ZenreTix.CD.DSL.Database {
    public static class T_TicketAttachment {
        public const string _Table = "ticket_attachment";

        public const string TicketAttachmentId = "id";
        public const string AttachmentId = "attachment_id";
        public const string MessageId = "message_id";
        public const string ContentId = "content_id";
        public const string InlineImage = "inline_image";
    }
}
