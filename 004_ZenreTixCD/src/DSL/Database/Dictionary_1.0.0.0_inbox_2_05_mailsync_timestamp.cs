/*
 * Step 5 of "inbox" adds a mailsync datetime column to the timestamps table.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database;

[Dictionary("inbox", 5, ReleaseState.Released)]
class InboxStep5 : DictionaryStep
{
    public override void Structure()
    {
        ModifyTable("timestamps", "Timestamp information")
            .AddDateTime("mailsync", "Timestamp for syncing crm inbox2 email accounts");
    }
}
