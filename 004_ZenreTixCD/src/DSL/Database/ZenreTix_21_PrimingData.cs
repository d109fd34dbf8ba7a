/*
 * Step 21 only lists one imp file for the step to import, with no structure changes or custom
 * priming.
 */
using System.Collections.Generic;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
    [Dictionary("ZenreTix", 21, ReleaseState.InProduction)]
    public class ZenreTix_21_PrimingData : DictionaryStep
    {
        public const int StepNumber = 21;
        public const ReleaseState State = ReleaseState.InProduction;

        public override List<string> ImpFileNames()
        {
            return new List<string>
            {
                "I_UDListDef_Company.imp"
            };
        }
    }
}
