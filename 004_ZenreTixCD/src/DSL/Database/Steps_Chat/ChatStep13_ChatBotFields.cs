/*
 * Chat steps 13 and 14 give chat_topic its chatbot settings and chat_session an active-bot flag.
 * Step 13 adds an enabled flag, a name and four trigger references to screen_definition. Step 14
 * drops those four references and adds four ejscript references in their place. Each Add and
 * Delete call returns an object that the next call chains on.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_Chat
{
    [Dictionary("chat", 13)]
    public class ChatStep13_ChatBotFields : DictionaryStep
    {
        public override void Structure()
        {
            var tb = ModifyTable("chat_topic");
            tb.AddBool("bot_enabled", "Enable chatbot on this topic. Run the trigger scripts on bot events.", defaultValue: false)
                .AddString("bot_name", "Chatbot name", ddlWidth: 80)
                .AddForeignKey("bot_register_trigger_id", "Trigger script id to register/unregister chatbot. 0 if there is no bot", "screen_definition")
                .AddForeignKey("bot_newsession_trigger_id", "Trigger script id to run on new session. 0 if there is no bot", "screen_definition")
                .AddForeignKey("bot_statechange_trigger_id", "Trigger script id to run on session state change. 0 if there is no bot", "screen_definition")
                .AddForeignKey("bot_newmessage_trigger_id", "Trigger script id to run on new messages from user. 0 if there is no bot", "screen_definition")
                ;
            // With defaultValue false, existing sessions have no active bot until something sets
            // this field.
            tb = ModifyTable("chat_session");
            tb.AddBool("chatbot_isactive", "Indicates that a chatbot is active on the session. This will cause bot triggers to fire. Set to 0 when bot hands off to user.", defaultValue: false);
        }
    }

    [Dictionary("chat", 14)]
    public class ChatStep14_ChatBotFields : DictionaryStep
    {
        public override void Structure()
        {
            // Structure here only drops and adds columns, so no value from the dropped trigger
            // fields is copied into the new scriptid fields.
            ModifyTable("chat_topic")
                .DeleteField("bot_register_trigger_id")
                .DeleteField("bot_newsession_trigger_id")
                .DeleteField("bot_statechange_trigger_id")
                .DeleteField("bot_newmessage_trigger_id")
                .AddForeignKey("bot_register_scriptid", "Script id to register/unregister chatbot. 0 if there is no bot", "ejscript")
                .AddForeignKey("bot_session_created_scriptid", "Script id to run on new session.", "ejscript")
                .AddForeignKey("bot_session_changed_scriptid", "Script id to run when session state changes.", "ejscript")
                .AddForeignKey("bot_message_received_scriptid", "Script id to run when new messages received from customer.", "ejscript");
        }
    }
}
