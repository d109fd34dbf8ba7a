/*
 * Starts the SubscriptionMgmt dictionary. Step 1 creates a mailing-type list table, creates a
 * reservation table that links persons to mailing types, and adds a mailingtype_id foreign key to
 * s_shipment. Step 2 only names an import file for the list.
 */
using System.Collections.Generic;
using ZenreTix.CD.DSL.V1.StepModel;
using StepModel = ZenreTix.CD.DSL.V1.StepModel;
using DatabaseModel = ZenreTix.CD.DSL.V1.DatabaseModel;


namespace ZenreTix.CD.DSL.Database
{
	[DictionaryAttribute("SubscriptionMgmt", 1, ReleaseState.BetaAgainstUnreleasedCore) ]
    public class SubscriptionMgmtStep1 : DictionaryStep
    {
        /// <summary>
        /// The attribute uses a literal string, so changing this constant does not rename the
        /// dictionary.
        /// </summary>
        public const string StepName = "SubscriptionMgmt";

        public override void Structure()
        {
            CreateTable("MailingType", "Mailing type list table. Classification of a mailing, allowing recipients to subscribe to lists", false, false, null)
                .AddString("name", "The list item", 4000, true)
                .AddString("tooltip", "The tooltip for the list item", 4000)
                .AddUShort("rank", "Rank order")
                .AddUShort("deleted", "0 -> record is active 1 -> record is 'deleted' and should not be shown in lists")
                .AddRegisteredUpdated();
            
            // Each reservation row links one person to one mailing type. Later steps rename this
            // table to ShipmentTypeReservation and its column to ShipmentType_id.
            CreateTable("MailingTypeReservation", "MailingTypes a person has reserved against.", false, false, null)
                .AddForeignKey("person_id", "Owning person", "person", true, null, false)
                .AddForeignKey("mailingtype_id", "Mailing type", "MailingType", true, null, false)
                .AddRegisteredUpdated();

            ModifyTable("s_shipment")
                .AddForeignKey("mailingtype_id", "Mailing type", "MailingType");
        }
    }

    [DictionaryAttribute("SubscriptionMgmt", 2, ReleaseState.BetaAgainstUnreleasedCore)]
    public class SubscriptionMgmtStep2 : DictionaryStep
    {
        public override List<string> ImpFileNames()
        {
            return new List<string>
            {
                "N_Lists_Mailingtype.imp"
            };
        }
    }
}
