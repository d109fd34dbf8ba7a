/*
 * Chat step 12 marks three fields as enums through the non-public InternalMarkAsEnum:
 * chat_session.status as ChatSessionStatus, and chat_message's type and special_type as
 * ChatMessageType and ChatMessageSpecialType.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_Chat
{
    [Dictionary("chat", 12)]
    public class ChatStep12_ChatSessionEnumTypes : DictionaryStep
    {
        public override void Structure()
        {
            var tb = ModifyTable("chat_session");
            var mi = tb.GetType().GetMethod("InternalMarkAsEnum", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            mi.Invoke(tb,
                new object[] { "status", typeof(ChatSessionStatus), ChatSessionStatus.Invalid });

            tb = ModifyTable("chat_message");
            // The method is looked up again on the runtime type of the new table object, and that
            // one handle then serves both chat_message fields.
            mi = tb.GetType().GetMethod("InternalMarkAsEnum", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            mi.Invoke(tb, new object[] { "type", typeof(ChatMessageType), ChatMessageType.Invalid });
            mi.Invoke(tb, new object[] { "special_type", typeof(ChatMessageSpecialType), ChatMessageSpecialType.None });
        }
    }
}
