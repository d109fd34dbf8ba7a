/*
 * Registers step 4 of the Pocket dictionary with no schema or data changes. Its constants repeat
 * the attribute's values, but the attribute does not read them.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using StepModel = ZenreTix.CD.DSL.V1.StepModel;
using DatabaseModel = ZenreTix.CD.DSL.V1.DatabaseModel;


namespace ZenreTix.CD.DSL.Database
{
	[DictionaryAttribute("Pocket", 4, ReleaseState.BetaAgainstUnreleasedCore) ]
	public class PocketStep04 : DictionaryStep
	{

        public const string DictionaryName = "Pocket";
        public const int StepNumber = 4;
        public const ReleaseState State = ReleaseState.BetaAgainstUnreleasedCore;
    }


}
