/*
 * Step 49 adds one column to ej_message that is a foreign key to ej_category. The default of -1 is
 * passed by name, so the optional parameters before it keep their own defaults.
 */
using ZenreTix.CD.Database;
using ZenreTix.CD.DSL.V1.StepModel;
namespace ZenreTix.CD.DSL.Database.Steps_ZenreTix
{
	[Dictionary(DbUpDatabase.ZenreTix, StepNumber, State)]
	class ZenreTix_49_AiFields : DictionaryStep
	{
		public const int StepNumber = 49;
		public const ReleaseState State = ReleaseState.Development;

		public override string StepDocumentationMD() { return "Add fields for language and sentiment to ej_message; Update preferences priming: move the EmailBounceThreshold preference from the System section to the Mail section"; }

        public override void Structure() 
        {
			ModifyTable("ej_message")
				.AddForeignKey("suggestedCategory_id", "Suggestion for categorization, based on the text of the message (AI)", "ej_category", defaultValue: -1)
			;
        }
    }
}
