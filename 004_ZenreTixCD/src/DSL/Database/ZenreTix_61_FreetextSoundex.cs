/*
 * Declares schema step 61. It adds search flags to the word field of freetextwords and a non-null
 * string field soundEx of length 9 to that table. It also gives freetextindex a contact_id foreign
 * key to contact.
 */
using System.Collections.Generic;
using ZenreTix.CD.DSL.V1;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
	[Dictionary("ZenreTix", 61, ReleaseState.Active)]
	class ZenreTix_61_FreetextSoundex : DictionaryStep
	{
		public override string StepDocumentationMD()
		{
			return "Add soundex field to freetext words table to enable soundex searching";
		}

		public override void Structure()
		{
			ModifyTable("freetextwords")
				.ModifyField("word")
				.SetSearch(SearchFlags.Variant1)
				.AddString("soundEx", "Soundex form of word using Metaphone algorithm, for sounds-like searching", 9, maxLenChars: true, collation: "", remove: true, notNull:true );

			// The description sets 0 as the contact_id for index rows that are neither contact nor
			// person records.
			ModifyTable("freetextindex")
				.AddForeignKey("contact_id", "Set for contacts and person records to allow cross-table free-text searches. 0 for non-contact, non-person", "contact", true, 0, remove: true);
		}
	}
}
