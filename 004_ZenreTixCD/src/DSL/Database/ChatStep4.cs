/*
 * Step 4 of the chat dictionary adds a created_at timestamp to login_customer and creates a new
 * quick_reply table of text fragments, each owned by an associate.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;

namespace ZenreTix.CD.DSL.Database
{
    [Dictionary("chat", StepNumber, State)]
    public class ChatStep4 : DictionaryStep
    {
        public const int StepNumber = 4;
        public const ReleaseState State = ReleaseState.Release;

        public override void Structure()
        {
            ModifyTable("login_customer")
                .AddDateTime("created_at", "When the entry was created");

            // Each quick reply belongs to one associate through associate_id; name is capped at
            // 255 characters, while html_body uses int.MaxValue as its length.
            CreateTable("quick_reply", "Personal quick reply text fragments", false, false)
                .AddForeignKey("associate_id", "Associate who owns this quick reply", "associate")
                .AddString("name", "The short name of the quick reply", 255)
                .AddString("html_body", "The html body of the quick reply", int.MaxValue)
                .AddUShort("rank", "Rank order in lists", true, null, null, null, true)
                .AddRegisteredUpdated();
        }
    }
}
