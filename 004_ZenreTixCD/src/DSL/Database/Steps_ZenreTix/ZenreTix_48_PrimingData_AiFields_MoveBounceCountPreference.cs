/*
 * Step 48 adds three analysis columns to ej_message and renames a stored user preference during
 * priming. Structure alters the table definition, and CustomPriming runs one SQL update against
 * existing rows.
 */
using ZenreTix.CD.Database;
using ZenreTix.CD.DSL.V1.StepModel;
namespace ZenreTix.CD.DSL.Database.Steps_ZenreTix
{
	[Dictionary(DbUpDatabase.ZenreTix, StepNumber, State)]
	class ZenreTix_48_PrimingData_AiFields_MoveBounceCountPreference : DictionaryStep
	{
		public const int StepNumber = 48;
		public const ReleaseState State = ReleaseState.Development;

		public override string StepDocumentationMD() { return "Add fields for language and sentiment to ej_message; Update preferences priming: move the EmailBounceThreshold preference from the System section to the Mail section"; }

        public override void Structure()
        {
			// The three Add calls share one builder, so all three columns go onto ej_message.
			ModifyTable("ej_message")

				.AddString("language", "The language this message is in, based on some kind of analysis", 10)
				.AddInt("sentiment", "Sentiment index, 100 = completely happy; -100 = suicidally unhappy; 0 = no idea")
				.AddInt("sentimentConfidence", "Confidence of sentiment index, 0 = no idea, 100 = completely sure")
			;
        }

		public override void CustomPriming()
		{
			// The WHERE clause matches only the old key spelling 'EmailBounceTreshold' in section
			// 'System' and rewrites both section and key in one statement. Rows that are already
			// moved no longer match, so a second run changes nothing.
			ExecuteSql("UPDATE {userpreference} SET {userpreference.prefsection} = 'Mail', {userpreference.prefkey} = 'EmailBounceThreshold' WHERE {userpreference.prefsection} = 'System' AND {userpreference.prefkey} = 'EmailBounceTreshold'");
		}
	}
}
