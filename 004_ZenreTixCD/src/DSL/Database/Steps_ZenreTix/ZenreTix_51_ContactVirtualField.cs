/*
 * Step 51 adds to contact the same emailBounceCount virtual field, with the same raw field type 6,
 * that step 47 adds to person.
 */
using ZenreTix.CD.Database;
using ZenreTix.CD.DSL.V1.StepModel;
namespace ZenreTix.CD.DSL.Database.Steps_ZenreTix
{
	[Dictionary(DbUpDatabase.ZenreTix, StepNumber, State)]
	class ZenreTix_51_ContactVirtualField : DictionaryStep
	{
		public const int StepNumber = 51;
		public const ReleaseState State = ReleaseState.Development;

		public override string StepDocumentationMD() { return "Add a virtual field on contact (dotsyntax)"; }

        public override void Structure() 
        {
			var t = ModifyTable("contact");
			t.Legacy.CSVirtualField((DictFieldType) 6, "emailBounceCount", "Number of bounces on this email address");
		}
    }
}
