/*
 * Chat step 10 adds a composite index on chat_session ordered status, topic_id, id, so lookups
 * filtering on status, or on status plus topic_id, can use its leading columns.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_Chat
{
    [Dictionary("chat", 10)]
    internal class ChatStep10_Index : DictionaryStep
    {
        public override string StepDocumentationMD()
        {
            return "Add index on the chat_session table, to optimize the 'anything happening now?' requests that come in every 15 seconds, per service rep";
        }
        public override void Structure()
        {
            ModifyTable("chat_session").AddIndex("status", "topic_id", "id");
        }
    }
}
