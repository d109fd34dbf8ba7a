/*
 * Registers step 1 of the "targets" dictionary as released; its Structure adds nothing, so the
 * step contributes only its documentation text.
 */
namespace ZenreTix.CD.DSL.Database.Steps_Targets
{
	using ZenreTix.CD.DSL.V1.StepModel;

	[Dictionary(DictionaryName, 1, ReleaseState.Released)]
	public class TargetsStep01_Initial : DictionaryStep
	{
		public const string DictionaryName = "targets";

		public override string StepDocumentationMD()
		{
			return "Add tables for Targets (Sales, Project, Selection....";
		}

		public override void Structure()
		{
		}
	}
}
