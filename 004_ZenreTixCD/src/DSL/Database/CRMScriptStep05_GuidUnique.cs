/*
 * Version 5 of the CRMScript dictionary makes unique_identifier on ejscript and screen_chooser
 * unique and not empty. It relies on version 4 having already filled GUIDs into the existing rows.
 */
using ZenreTix.CD.DSL.V1.StepModel;


namespace ZenreTix.CD.DSL.Database
{
	[Dictionary("CRMScript", 5, ReleaseState.released)]
	public class CRMScriptStep05_GuidUnique : DictionaryStep
	{
		public override string StepDocumentationMD()
		{
			return "Create unique indexes for GUID identifiers";
		}

		public override void Structure()
		{
			ModifyTable("ejscript", null, null, null).ModifyField("unique_identifier", unique: true, notEmpty: true);
			ModifyTable("screen_chooser", null, null, null).ModifyField("unique_identifier", unique: true, notEmpty: true);
		}
	}
}
