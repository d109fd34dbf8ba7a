/*
 * Declares step 9 as released with no overrides. Its StepNumber and State constants hide the base
 * class members.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
    [Dictionary("ZenreTix", 9, ReleaseState.Released)]
    public class ZenreTix_9_PrimingData : DictionaryStep
    {
        public static bool ForceLoadAssembly = false;

        public new const int StepNumber = 9;
        public new const ReleaseState State = ReleaseState.Released; 
    }
}
