/*
 * Declares step 5 as a released step with no overrides of its own.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
    [Dictionary("ZenreTix", 5, ReleaseState.Released)]
    public class ZenreTix_5_PrimingData : DictionaryStep
    {
        public static bool ForceLoadAssembly = false;

        public const int StepNumber = 5;
        public const ReleaseState State = ReleaseState.Released; 
    }
}
