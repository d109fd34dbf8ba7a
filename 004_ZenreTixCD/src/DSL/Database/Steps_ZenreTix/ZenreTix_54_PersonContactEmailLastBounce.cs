/*
 * Step 54 adds an emailLastBounce virtual field to both contact and person with identical calls.
 * It uses the raw field type 14, where steps 47 and 51 use 6 for the bounce count.
 */
using ZenreTix.CD.Database;
using ZenreTix.CD.DSL.V1.StepModel;
namespace ZenreTix.CD.DSL.Database.Steps_ZenreTix
{
	[Dictionary(DbUpDatabase.ZenreTix, StepNumber, State)]
	class ZenreTix_54_PersonContactEmailLastBounce : DictionaryStep
	{
		public const int StepNumber = 54;
		public const ReleaseState State = ReleaseState.Development;

        public override string StepDocumentationMD() { return "Add a virtual field on person and contact (dotsyntax): emailLastBounce"; }

        public override void Structure() 
        {
			var tableContact = ModifyTable("contact");
			tableContact.Legacy.CSVirtualField((DictFieldType) 14, "emailLastBounce", "Datetime of last bounce on this email address");

			// The person call mirrors the contact call, so the two tables expose the same field
			// under the same name.
			var tablePerson = ModifyTable("person");
			tablePerson.Legacy.CSVirtualField((DictFieldType) 14, "emailLastBounce", "Datetime of last bounce on this email address");

		}
	}
}
