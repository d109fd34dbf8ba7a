/*
 * Step 4 of "inbox" adds status enums to accounts and logins, a cc column to items, and an owner
 * to logins.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;
using ZenreTix.CD.Database;

namespace ZenreTix.CD.DSL.Database;

[Dictionary("inbox", 4, ReleaseState.Released)]
class InboxStep4 : DictionaryStep
{
    public override void Structure()
    {
        ModifyTable("email_account")
            .AddEnum<EmailAccountStatus>("account_status", "The status of this email account")
            ;

        ModifyTable("email_item")
            .AddString("cc", "Cc", length: 4000)
            ;

        // After this step, a login row records its own owning associate instead of being reachable
        // only through email_account.
        ModifyTable("service_auth")
            .AddForeignKey("associate_id", "Associate who owns this authentication entry", referenceTable: "associate")
            .AddEnum<ServiceAuthStatus>("auth_status", "The status of this authentication entry")
            ;
    }
}
