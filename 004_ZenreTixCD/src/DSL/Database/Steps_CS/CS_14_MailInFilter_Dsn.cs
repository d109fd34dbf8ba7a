/*
 * Schema step CS 14 adds a boolean mailgun_dsn column, defaulting to false, to mail_in_filter
 * through the modifier that ModifyTable returns, and supplies a one-line description for the step
 * listing.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;

namespace ZenreTix.CD.DSL.Database.Steps_CS
{
    [Dictionary("CS", 14, ReleaseState.ReadyToUse)]
    public class CS_14_MailInFilter_Dsn : DictionaryStep
    {
        public override void Structure()
        {
            var tableMod = ModifyTable("mail_in_filter");
            tableMod.AddBool("mailgun_dsn", "If this is set to 1, the route created in Mailgun will be set up to deliver emails of type auto-replies, system messsages etc", defaultValue: false);
        }

        public override string StepDocumentationMD()
        {
            return "Add field for storing Mailgun DSN setting for each mailbox";
        }
    }

}
