/*
 * Step 18 of the chat dictionary adds two per-topic notification intervals, in minutes, to
 * chat_topic: one for the user and one for the manager.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;

namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// The attribute reads the public constants below, so changing StepNumber or State also changes
    /// the step that gets registered.
    /// </summary>
    [Dictionary("chat", StepNumber , State)]
    public class ChatStep18_MessageNotification : DictionaryStep
    {
        public const int StepNumber = 18;
        public const ReleaseState State = ReleaseState.Release;

        public override string StepDocumentationMD()
        {
            return @"Add notification interval for new chat messages in chat_topic.";
        }

        public override void Structure()
        {
            ModifyTable("chat_topic")
                .AddInt("warning_chat_message", @"Contains the user notify time in minutes for new chat messages", true, 1)
                .AddInt("manager_warning_chat_message", @"Contains the manager notify time in minutes for new chat messages", true, 5);
        }
    }
}
