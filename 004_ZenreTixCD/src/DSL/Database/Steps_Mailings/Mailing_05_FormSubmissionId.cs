/*
 * Adds form_submission_id to s_shipment_addr as a foreign key to form_submission, so a mailing
 * recipient can point to the submission it was created from. The step only adds the column and
 * links no existing recipients.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;

namespace ZenreTix.CD.DSL.Database.Steps_Mailings
{
    [Dictionary("Mailings", 5, ReleaseState.ReadyToUse)]
    public class Mailing_05_FormSubmissionId : DictionaryStep
    {
        public override string StepDocumentationMD()
        {
            return "Add field for storing foreign key to form_submission in s_shipment_addr. This is used to connect a mailing recipient with a form_submission, to be used to populate the parser.";
        }

        public override void Structure()
        {
            var shipmentAddrMod = ModifyTable("s_shipment_addr");
            shipmentAddrMod.AddForeignKey("form_submission_id", "If this mailing recipient is created from a form submission, this will contain a reference to that submission", "form_submission");
        }
    }

}
