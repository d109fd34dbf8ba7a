/*
 * Step 17 of the chat dictionary adds an integer country column to chat_session.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;

namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// The dictionary name, step number and release state are given inline here rather than through
    /// public constants.
    /// </summary>
    [Dictionary("chat", 17 , ReleaseState.Release)]
    public class ChatStep17_Country : DictionaryStep
    {
        public override string StepDocumentationMD()
        {
            return @"Add suport for country in chat_session.";
        }

        public override void Structure()
        {
            ModifyTable("chat_session")
                .AddInt("country", @"The country that the chat customer selected.");
        }
    }
}
