/*
 * Defines ConsentManagement dictionary step 6, which reshapes the schema for GDPR consent
 * tracking. Structure first removes leftovers of earlier layouts. It then creates the purpose,
 * legal base and source list tables, the ConsentPerson table that links a person to a purpose, a
 * legal base and a source, and the CategoryFamily table, and finally extends DocTmpl and Category.
 * ImpFileNames names this step's import files, and CustomPriming fills the new DocTmpl columns on
 * existing rows.
 */
using System.Collections.Generic;
using ZenreTix.CD.Database;
using ZenreTix.CD.DSL.V1;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
	[Dictionary(Product.ConsentManagement, 6)]
	class ConsentManagementStep6 : DictionaryStep
	{
		public override void Structure()
		{
			#region Clean up from any earlier experiments
			// The old family_id link is removed here; its replacement, CategoryFamily_id, is added
			// at the end of Structure once CategoryFamily exists.
			ModifyTable("Category")
				.DeleteField("family_id")
				;

			// The snake-case tables are dropped, and LegalBase and ConsentSource are also dropped
			// here and created again below, so this step defines them from scratch.
			DropTable("consent_person");
			DropTable("consent_purpose");
			DropTable("ConsentSource");
			DropTable("LegalBase");
			DropTable("category_family");
			#endregion

			// Each list table has the name, rank, tooltip, deleted and key columns; key is
			// required and unique, so application logic can find a row by it.
			CreateTable("ConsentPurpose", "GDPR purpose alternatives")
				.AddString("name", "The name of this purpose", 4000, required: true)
				.AddUShort("rank", "Rank order", indexed: false)
				.AddString("tooltip", "List item tooltip", 4000)
				.AddUShort("deleted", "0 -> record is active 1 -> record is 'deleted' and should not be shown in lists", indexed: false)
				.AddString("key", "The key used to refer to this purpose, like #Process, #Emarketing etc.", 255, required: true, unique: true)
				.AddString("consentText", "Form text used for the actual checkbox", 4000)
				.AddString("formText", "Text for the consent form, the long text to be shown when asking the end-user for this kind of consent", int.MaxValue)
				.AddString("privacyStatementDesc", "A heading or description of the privacy text", 4000)
				.AddString("privacyStatementUrl", "Url referencing the actual privacy statement text; may have different urls for different languages", 4000)
				.AddBool("active", "True if this consent purpose is active")
				.AddRegisteredUpdated()
				;

			CreateTable("LegalBase", "Legal base for GDPR (Article 6)")
				.AddString("name", "The list item", length: 4000, required: true)
				.AddUShort("rank", "Rank order", indexed: false)
				.AddString("tooltip", "The tooltip for the list item", length: 4000)
				.AddUShort("deleted", "0 -> record is active 1 -> record is 'deleted' and should not be shown in lists", indexed: false)
				.AddString("key", "The list item key, to be recognized by application logic", 255, required: true, unique: true)
				.AddRegisteredUpdated()
				;

			// mailTemplate_id points at DocTmpl, which gains its privacy columns later in this
			// same step.
			CreateTable("ConsentSource", "Consent source for GDPR")
				.AddString("name", "The list item", length: 4000, required: true)
				.AddUShort("rank", "Rank order", indexed: false)
				.AddString("tooltip", "The tooltip for the list item", length: 4000)
				.AddUShort("deleted", "0 -> record is active 1 -> record is 'deleted' and should not be shown in lists", indexed: false)
				.AddString("key", "The list item key, to be recognized by application logic", 255, required: true, unique: true)
				.AddForeignKey("mailTemplate_id", "The document template to be used for sending 'You have been added to our system, is this ok' emails when a new person is registered using this source", "DocTmpl")
				.AddRegisteredUpdated()
				;

			// Only the legal base and source links are required; the person and purpose links may
			// be empty, and the two-column index serves lookups by person and purpose.
			CreateTable("ConsentPerson", "Link table that defines who has which consents")
				.AddForeignKey("person_id", "Person who gave consent", "person")
				.AddForeignKey("consentPurpose_id", "Legal base", "consentPurpose")
				.AddForeignKey("legalBase_id", "Legal base", "legalBase", required: true)
				.AddForeignKey("consentSource_id", "Consent source", "consentSource", required: true)
				.AddString("comment", "A comment describing why this GDPR change was made", 255)
				.AddRegisteredUpdated()
				.AddIndex("person_id", "consentPurpose_id");
				;

			CreateTable("CategoryFamily", "Grouping table so that multiple company categories can be grouped under one term; to simplify searching for things like 'all customers'")
				.AddMDO()
				.AddRegisteredUpdated()
				;

			ModifyTable("DocTmpl")
				.AddEnum<DocTmplPrivacyType>("privacyDocType", "Indicator that this document template has a functional role, related to privacy/GDPR")
				.AddString("emailSubject", "Subject line for document templates that represent an email; template tags are accepted in this item", 4000)
				;

			// This runs after CategoryFamily is created above, so the foreign key has a table to
			// point to.
			ModifyTable("Category")
				.AddForeignKey("CategoryFamily_id", "Optional link to family, for grouping things like multiple kinds of customer category under family 'customer'", "CategoryFamily")
				;
		}

		public override List<string> ImpFileNames()
		{
			return new List<string> { "N_Lists_consent_purpose.imp", "N_Lists_LegalBase.imp", "N_Lists_ConsentSource.imp", "I_UDListDef_Gdpr.imp" };
		}

		public override void CustomPriming()
		{
			// With no WHERE clause, every existing DocTmpl row gets privacyDocType 0 and an empty
			// emailSubject, so neither new column is left null.
			ExecuteSql(@"UPDATE {DocTmpl} SET {DocTmpl.privacyDocType} = 0, {DocTmpl.emailSubject} = ''");
		}
	}
}
