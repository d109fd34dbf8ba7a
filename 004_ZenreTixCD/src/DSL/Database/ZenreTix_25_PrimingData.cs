/*
 * Step 25 declares only its number and release state and overrides no step members.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
    [Dictionary("ZenreTix", 25, ReleaseState.InProduction)]
    public class ZenreTix_25_PrimingData : DictionaryStep
    {
        public static bool ForceLoadAssembly = false;

        public const int StepNumber = 25;
        public const ReleaseState State = ReleaseState.InProduction;
    }
}
