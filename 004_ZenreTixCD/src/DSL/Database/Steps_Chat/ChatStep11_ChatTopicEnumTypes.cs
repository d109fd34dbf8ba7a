/*
 * Chat step 11 marks chat_topic.flags as a ChatTopicFlag enum through the non-public
 * InternalMarkAsEnum, reached by reflection; if that method is renamed, GetMethod returns null and
 * Invoke throws.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_Chat
{
    [Dictionary("chat", 11)]
    public class ChatStep11_ChatTopicEnumTypes : DictionaryStep
    {
        public override void Structure()
        {
            var tb = ModifyTable("chat_topic");
            tb.GetType().GetMethod("InternalMarkAsEnum", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(tb,
                new object[] { "flags", typeof(ChatTopicFlag), ChatTopicFlag.None });
        }
    }
}
