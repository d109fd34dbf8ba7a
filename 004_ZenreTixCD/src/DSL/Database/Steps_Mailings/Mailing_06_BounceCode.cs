/*
 * Adds bounce columns to two tables. On s_shipment_addr, each recipient gets bounce_code,
 * bounce_reasontag and cleaned; on Email, each address gets lastBounceCode and lastBounceReason.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_Mailings
{
    [Dictionary("Mailings", 6, ReleaseState.ReadyToUse)]
    public class Mailing_06_BounceCode : DictionaryStep
    {
        public override string StepDocumentationMD()
        {
            return "Add two new fields so s_shipment_addr and Email for storing bounce code and bounce reason as separate fields.";
        }

        public override void Structure()
        {
            var shipmentAddrMod = ModifyTable("s_shipment_addr");
            // The Add calls are chained on one modifier. The strings are given no explicit length,
            // unlike ticket.language in CS 15.
            shipmentAddrMod
                .AddInt("bounce_code", "If this recipient bounced and we have a bounce code, this field will contain the code")
                .AddString("bounce_reasontag", "If this recipient bounced and we have a bounce reason, this field will contain the reason")
                .AddBool("cleaned", "Used for indicating that a bounced recipient row has been cleaned, and now will not be presented again in the cleaning list");
            // Email keeps only the most recent bounce for an address, while s_shipment_addr keeps
            // one per recipient row, together with a cleaned flag that hides rows already handled
            // in the cleaning list.
            var emailMod = ModifyTable("Email");
            emailMod
                .AddInt("lastBounceCode", "If this email address has bounced and we have a bounce code, this field will contain the code for the last bounce")
                .AddString("lastBounceReason", "If this email address has bounced and we have a bounce reason, this field will contain the reason for the last bounce");
        }
    }
}
