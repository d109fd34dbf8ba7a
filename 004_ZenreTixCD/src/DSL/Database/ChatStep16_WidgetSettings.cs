/*
 * Defines step 16 (0x10) of the "chat" dictionary, which adds a single bool to chat_topic
 * controlling whether the widget shows the agent's first name.
 */
namespace ZenreTix.CD.DSL.Database
{
    using ZenreTix;
    using ZenreTix.CD.DSL.V1.StepModel;

    [Dictionary("chat", 0x10, ReleaseState.Released)]
    public class ChatStep16_WidgetSettings : DictionaryStep
    {
        public override string StepDocumentationMD()
        {
            return "Add more fields to chat_topic for agent use firstname.";
        }

        public override void Structure()
        {
            base.ModifyTable("chat_topic", null, null, null, null, null)
                .AddBool("widget_agent_use_firstname", "Whether to use the firstname of the agent in the chat widget.", null, null, null, null, null, null);
        }
    }
}
