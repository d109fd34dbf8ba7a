/*
 * Step 47 changes structure and data. Structure adds a virtual field to person and an index on
 * contact.supportPersonId. CustomPriming hands this step's ExecuteSql, ExecuteSelect and Logger to
 * MainPersonOnContact and calls it with no id list. SetProgress is passed as a callback, and
 * ProgressText holds the last text it received.
 */
using ZenreTix.CD.Database;
using ZenreTix.CD.DSL.Implementation.Consistency;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_ZenreTix
{
	[Dictionary(DbUpDatabase.ZenreTix, StepNumber, State)]
	class ZenreTix_47_PrimingData_PersonVirtualFields_MainContact : DictionaryStep
	{
		public const int StepNumber = 47;
		public const ReleaseState State = ReleaseState.Development;

		public string ProgressText { get; set; }

		public override string StepDocumentationMD() { return "Update preferences priming; add a virtual field on person (dotsyntax); populate the new Main Contact field on all contact records"; }

		public override void CustomPriming()
        {
			new MainPersonOnContact(ExecuteSql, ExecuteSelect, Logger, SetProgress).SetMainPersonOnContact();
		}
		private void SetProgress(string text)
        {
			ProgressText = text;
		}
        public override void Structure() 
        {
			var t = ModifyTable("person");
			// The field type is a raw value cast to DictFieldType; step 51 makes the same call on
			// contact.
			t.Legacy.CSVirtualField((DictFieldType) 6, "emailBounceCount", "Number of bounces on this email address");

			ModifyTable("contact").AddIndex("supportPersonId");
		}
    }
}
