/*
 * Changes email_address on email_account and server on service_auth through ModifyField. It passes
 * null for the first six optional settings and true, false for the last two.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database;

[Dictionary("inbox", 6, ReleaseState.Released)]
class Inbox2Step06 : DictionaryStep
{
    public override void Structure()
    {
        ModifyTable("email_account")
            .ModifyField("email_address", null, null, null, null, null, null, true, false)
            ;

        ModifyTable("service_auth")
            .ModifyField("server", null, null, null, null, null, null, true, false)
            ;
    }
}
