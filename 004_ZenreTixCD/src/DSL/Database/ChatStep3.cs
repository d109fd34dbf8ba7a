/*
 * Step 3 of the chat dictionary adds foreign keys from chat_session to project, sale, ticket,
 * contact and ejuser, plus a feature_toggle string in config, and asks for N_ChatChannel.imp only
 * when chat_topic has no rows.
 */
using System.Collections.Generic;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
    [Dictionary("chat", StepNumber, State)]
    public class ChatStep3 : DictionaryStep
    {
        public const int StepNumber = 3;
        public const ReleaseState State = ReleaseState.Release;

        public override void Structure()
        {
            ModifyTable("chat_session")
                .AddForeignKey("project_id", "The project that this chat session is connected to", "project")
                .AddForeignKey("sale_id", "The sale that this chat session is connected to", "sale")
                .AddForeignKey("ticket_id", "The ticket that this chat session is connected to", "ticket")
                .AddForeignKey("contact_id", "The contact that this chat session is connected to", "contact")
                .AddForeignKey("transfer_to", "The ejuser that has a pending transfer of the chat session", "ejuser");

            ModifyTable("config")
                .AddString("feature_toggle", "Temporary values used for feature toggles", int.MaxValue);
        }

        public override List<string> ImpFileNames()
        {
            // Only the row count of this query is used; the ids themselves are ignored.
            var chatTopics = ExecuteSelect("SELECT {chat_topic.id} FROM {chat_topic}");

            // An empty chat_topic table means the import file is returned; with even one topic the
            // list is empty, so nothing is imported.
            if (chatTopics.Rows.Count == 0)
            {
                return new List<string>()
                {
                    $"N_ChatChannel.imp"
                };
            }

            return new List<string>();
        }
    }
}
