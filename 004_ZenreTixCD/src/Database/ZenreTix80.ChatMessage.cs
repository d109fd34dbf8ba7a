/*
 * Declares the chat_message table, where each row is one message in the chat session named by
 * session_id. CreateTable is called with MDO extension and indexed fields turned off, and the
 * table is set for direct access.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80
    {
        void CreateTableChatMessage()
        {
            // The message column is given int.MaxValue as its length, rather than the 255 used for
            // special_param and author. when_posted holds a UTC timestamp. special_param only has
            // meaning together with special_type, for example the target of a URL redirection
            // message.
            CreateTable("chat_message", "This table contains messages in a chat session.", allowMdoExtension: false, allowIndexedField: false)
.Legacy.SetTableNames("chat_message", "ChatMessage")
.TableProperties.CsDirectAccess()
    .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
    .Legacy.SetFieldNames("id", "ChatMessageId")
    .Legacy.SetFieldNames("id", "ChatMessageId")
.AddForeignKey("session_id", "The reference to the associated chat session.", "chat_session", true, -1, null, null, true).Legacy.SetFieldNames("session_id", "SessionId")            .AddString("message", "The message.", int.MaxValue)
                .AddDateTime("when_posted", "When the message was posted (UTC timestamp).").Legacy.SetFieldNames("when_posted", "WhenPosted")
            .Legacy.AddField(DictFieldType.Enum, "special_type", "Enum indicating if it is a special message, such as an URL redirection, etc.").Legacy.SetFieldNames("special_type", "SpecialType")
            .AddString("special_param", "Special parameter for the special_type.", 255).Legacy.SetFieldNames("special_param", "SpecialParam")
            .AddBool("read_by_customer", "Whether the message has been read by the customer or not.").Legacy.SetFieldNames("read_by_customer", "ReadByCustomer")
            .Legacy.AddField(DictFieldType.Enum, "type", "The type of the message.")
            .AddString("author", "The author of the message.", 255)
                ;
        }
    }
}
