/*
 * Continues the SubscriptionMgmt dictionary with steps 3 to 7. Each step is a DictionaryStep
 * placed by the dictionary name and step number in its attribute. Step 3 adds a table of expiring
 * per-person keys, and step 4 fills null shipment mailing types with 0. Step 5 renames the
 * mailing-type tables and columns to shipment-type names, step 6 indexes the renamed reservation
 * table, and step 7 names an import file. Later steps use the names that earlier ones leave
 * behind, so the numbers must keep this order.
 */
namespace ZenreTix.CD.DSL.Database
{
	using StepModel = V1.StepModel;
	using DatabaseModel = V1.DatabaseModel;
	using System.Collections.Generic;

    /// <summary>
    /// Create temporary keys to allow lightweight authentications
    /// such as changing ones subscriptions
    /// </summary>
    [StepModel.Dictionary("SubscriptionMgmt", 3, StepModel.ReleaseState.BetaAgainstUnreleasedCore)]
	public class SubscriptionMgmtStep3 : StepModel.DictionaryStep
	{
		public override void Structure()
		{

		// Each key row ties a domain and a target_id to a person and an expiry time; target_id
		// holds the primary key of the referenced row as a plain int, not as a foreign key.
		CreateTable("TemporaryKey", "Temporary keys for lightweight authentications such as changing ones subscriptions", false, false, null)
			.AddEnum<ZenreTix.CD.Database.TemporaryKeyDomain> ("domain", "The domain this is a key for", true, null)
			.AddInt ("target_id", "The primary key in the table this is a key for")
			.AddForeignKey ("person_id", "The person this is a key for", "person")
			.AddString ("authkey", "The actual key", 256, true)
			.AddDateTime ("expires", "When this key expires (server localtime)")
			.AddRegisteredUpdated();

		}
	}

    /// <summary>
    /// Set the mailing type of shipments lacking one to 0, since we want /every/ shipment to have a mailing type attached
    /// </summary>
    [StepModel.Dictionary("SubscriptionMgmt", 4, StepModel.ReleaseState.BetaAgainstUnreleasedCore)]
	public class SubscriptionMgmtStep4: StepModel.DictionaryStep
    {
        public override void CustomPriming()
        {
            // Only rows that are still null change, so a second run alters nothing. The statement
            // depends on step 1 having added mailingtype_id, and it runs before step 5 renames
            // that column.
            ExecuteSql("UPDATE {s_shipment} SET {s_shipment.mailingtype_id} = 0 WHERE {s_shipment.mailingtype_id} is null");
        }
    }

    /// <summary>
    /// Rename tables and fields, fix comments
    /// </summary>
    [StepModel.Dictionary("SubscriptionMgmt", 5, StepModel.ReleaseState.BetaAgainstUnreleasedCore)]
	public class SubscriptionMgmtStep5_RenameTables: StepModel.DictionaryStep
    {
        public override void Structure()
        {
            // The comments are updated while the old names still exist, so these calls must stay
            // before the renames below.
            ModifyTable("MailingTypeReservation").ModifyField("MailingType_id", "Shipment type to reserve against");
            ModifyTable("s_shipment").ModifyField("mailingtype_id", "Id of subscriptionType that this shipment has, so we may check for reservations");

            RenameTable("MailingType", "ShipmentType");
            
            ModifyTable("ShipmentType", "Shipment type list table. Classification of a mailing, allowing recipients to subscribe to lists")
                .RenameField("MailingType_id", "ShipmentType_id");

            RenameTable("MailingTypeReservation", "ShipmentTypeReservation");

            ModifyTable("ShipmentTypeReservation", "ShipmentTypes a person has reserved against. Note that the absense of a record here implies acceptance of a mailings of this type")
                .RenameField("MailingTypeReservation_id", "ShipmentTypeReservation_id")
                .RenameField("MailingType_id", "ShipmentType_id");

            // s_shipment keeps its table name and only the column is renamed, so any query after
            // this step must use shipmenttype_id.
            ModifyTable("s_shipment")
                .RenameField("mailingtype_id", "shipmenttype_id");
        }
    }

    /// <summary>
    /// Add indices to new ShipmentTypeReservation table
    /// </summary>
    [StepModel.Dictionary("SubscriptionMgmt", 6, StepModel.ReleaseState.BetaAgainstUnreleasedCore)]
    public class SubscriptionMgmtStep6_Indexes : StepModel.DictionaryStep
    {
        public override void Structure()
        {
            // These indexes use ShipmentType_id, the name step 5 gives the column, so this step
            // depends on the rename having run. The second index is composite and leads with
            // ShipmentType_id.
            ModifyTable("ShipmentTypeReservation")
               .AddIndex("person_id")
               .AddIndex("ShipmentType_id", "person_id");
        }
    }

    /// <summary>
    /// Import the translations needed for subscription management
    /// </summary>
    [StepModel.Dictionary("SubscriptionMgmt", 7, StepModel.ReleaseState.BetaAgainstUnreleasedCore)]
    public class SubscriptionMgmtStep7_Translations : StepModel.DictionaryStep
    {
        /// <summary>
        /// This step only names a file to import; the list holds one entry.
        /// </summary>
        public override List<string> ImpFileNames()
        {
            return new List<string>() { "I_UDListDef_Translations.imp" };
        }
    }
}
