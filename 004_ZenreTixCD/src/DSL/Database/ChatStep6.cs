/*
 * Step 6 of the chat dictionary adds a boolean consented column to chat_session, recording whether
 * the customer consented when starting the session.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;

namespace ZenreTix.CD.DSL.Database
{
    [Dictionary("chat", StepNumber , State)]
    public class ChatStep6 : DictionaryStep
    {
        public const int StepNumber = 6;
        public const ReleaseState State = ReleaseState.Release;

        public override void Structure()
        {
            ModifyTable("chat_session")
                .AddBool("consented", @"The customer consented when starting the session");
        }
    }
}
