/*
 * Version 4 of the CRMScript dictionary marks unique_identifier on ejscript and screen_chooser to
 * be filled with a GUID on creation and drops its index. It then writes GUIDs into existing rows,
 * so that version 5 can make the field unique and non-empty.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using ZenreTix.CD.DSL.Implementation;
using ZenreTix.CD.DSL.Implementation.CustomPriming;
 

namespace ZenreTix.CD.DSL.Database
{
	[Dictionary("CRMScript", 4, ReleaseState.released)]
	public class CRMScriptStep04_PopulateGuid : DictionaryStep
	{
		public override string StepDocumentationMD()
		{
			return "Flag unique_identfier fields that they should be auto-populated with a GUID on creation; and populate existing rows with GUID's";
		}

		public override void Structure()
		{
			// The index is dropped here because uniqueness is only imposed in version 5, which
			// runs after priming has given existing rows their GUIDs.
			ModifyTable("ejscript", null, null, null).ModifyField("unique_identifier", null, null, null, null, null, null, null, null).SetAdditionalValues("AutogenGuid=true").DeleteIndex("unique_identifier");
			ModifyTable("screen_chooser", null, null, null).ModifyField("unique_identifier", null, null, null, null, null, null, null, null).SetAdditionalValues("AutogenGuid=true").DeleteIndex("unique_identifier");
		}

		public override void CustomPriming()
		{
			
			var guidPrimer = new GuidPrimer(ExecuteSql, ExecuteSelect);
			guidPrimer.InitializeGuidsInTable("ejscript", "id", "unique_identifier");
			guidPrimer.InitializeGuidsInTable("screen_chooser", "id", "unique_identifier");
		}
	}
}
