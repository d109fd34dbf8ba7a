/*
 * Step 20 of the chat dictionary adds rating support: a flag and a prompt text for the widget on
 * chat_topic, and an integer rating on chat_session.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;

namespace ZenreTix.CD.DSL.Database
{
    [Dictionary("chat", StepNumber , State)]
    public class ChatStep20_Rating : DictionaryStep
    {
        public const int StepNumber = 20;
        public const ReleaseState State = ReleaseState.Release;

        public override string StepDocumentationMD()
        {
            return @"Add fields for support rating of a chat session.";
        }

        public override void Structure()
        {
            ModifyTable("chat_topic")
                .AddBool("widget_enable_rating", @"Setting this to true will enable rating support in the chat widget")
                .AddString("widget_rating_text", @"The text to be displayed in the widget next to the rating stars", 1024);

            // The rating is stored per session, while whether rating is offered and what text it
            // shows are set per topic.
            ModifyTable("chat_session")
                .AddInt("rating", @"Rating of this chat conversation given by the customer");
        }
    }
}
