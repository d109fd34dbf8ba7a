/*
 * Declares the s_attachment connector table through the fluent table builder, linking each
 * s_message row to attachment rows so one message can carry many attachments.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80
    {
        private void CreateTableSAttachment()
        {
            // Both foreign keys are mandatory and constrained, so each row must point to an
            // existing attachment and message; -1 is the declared default for either id.
            CreateTable("s_attachment", "A connector between a message and attachments. One message can contain many attachments.", false, false, null)
                 .Legacy.SetTableNames("s_attachment", "SAttachment")
                 .TableProperties.CsDirectAccess()
                 .Legacy.PrimaryKey("id", "Primary key")
                 .Legacy.SetFieldNames("id", "SAttachmentId")
                 .Legacy.SetFieldNames("id", "SAttachmentId")
                // Core
                 .AddForeignKey("attachment_id", "The id of the attachment", "attachment", mandatory: true, defaultValue: -1, constraints: true).Legacy.SetFieldNames("attachment_id", "AttachmentId")
                 .AddForeignKey("message_id", "The id of the message", "s_message", mandatory: true, defaultValue: -1, constraints: true).Legacy.SetFieldNames("message_id", "MessageId");
        }
    }
}
