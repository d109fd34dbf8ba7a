/*
 * Although its name says 05, this step is registered as version 6 of the CRMScript dictionary. It
 * adds a documented boolean autosave field to the screen_definition table.
 */
using ZenreTix.CD.DSL.V1.StepModel;


namespace ZenreTix.CD.DSL.Database
{
	[Dictionary("CRMScript", 6, ReleaseState.released)]
	public class CRMScriptStep05_ScreenDefAutoSave : DictionaryStep
	{
		public override string StepDocumentationMD()
		{
			return "New flag field in screen_definition: autosave";
		}

		public override void Structure()
		{
			ModifyTable("screen_definition", null, null, null)
				.AddBool("autosave", documentation: "Whether this screen uses autosave or not");
		}
	}
}
