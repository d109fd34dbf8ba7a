/*
 * Step 19 of the chat dictionary adds two thresholds to chat_topic that govern when a customer
 * waiting in the chat queue may use the offline form: minutes waited and queue length.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;

namespace ZenreTix.CD.DSL.Database
{
    [Dictionary("chat", StepNumber , State)]
    public class ChatStep19_OfflineFromQueue : DictionaryStep
    {
        public const int StepNumber = 19;
        public const ReleaseState State = ReleaseState.Release;

        public override string StepDocumentationMD()
        {
            return @"Add fields for enabling offline form capabilites when customer is in chat queue.";
        }

        public override void Structure()
        {
            // Unlike step 18, these columns pass no extra arguments after the description.
            ModifyTable("chat_topic")
                .AddInt("offline_form_time_limit", @"The number of minutes in the queue before the offline form is available")
                .AddInt("offline_form_queue_length", @"The number of customers in the queue before the offline form is available");
        }
    }
}
