/*
 * Step 46 registers itself through its public constants, so the attribute reads its number and
 * state from them; it defines no structure changes.
 */
using ZenreTix.CD.DSL.V1.StepModel;
namespace ZenreTix.CD.DSL.Database.Steps_ZenreTix
{
    [Dictionary(DbUpDatabase.ZenreTix, StepNumber, State)]
	class ZenreTix_46_PrimingData : DictionaryStep
	{
		public const int StepNumber = 46;
		public const ReleaseState State = ReleaseState.Development;

		public override string StepDocumentationMD() { return "Updated preferences"; }
	}
}
