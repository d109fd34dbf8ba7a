/*
 * Step 3 of "inbox" adds reply tracking to email_item and a default flag to email_account.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database;

[Dictionary("inbox", 3, ReleaseState.Released)]
class InboxStep3 : DictionaryStep
{
    public override void Structure()
    {
        // Here messageId grows from 255 to 512 characters, the same length as in_reply_to, which
        // holds a message-id.
        ModifyTable("email_item", "Email data")
            .AddDateTime("replied_at", "When this email was replied to")
            .AddString("in_reply_to", "In reply to, a message-id, used for threading", length: 512)
            .ModifyField("messageId", length: 512)
            ;

        ModifyTable("email_account", "Email account information")
            .AddBool("default", "True if this account is the default account for the associate who owns it")
            ;
    }
}
