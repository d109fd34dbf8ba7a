/*
 * Step 76 of the ZenreTix dictionary imports I_ImportLocaleText.imp, the same file that steps 79
 * and 80 name. Its number and release state come from constants the attribute reads.
 */
using System.Collections.Generic;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_ZenreTix
{
    [Dictionary("ZenreTix", StepNumber, State)]
    class ZenreTix_76_LocaleTextCleanup : DictionaryStep
    {
        public const int StepNumber = 76;
        public const ReleaseState State = ReleaseState.Released;

        public override string StepDocumentationMD()
        {
            return "Cleanup LocaleText - Reinsert all data";
        }

        public override List<string> ImpFileNames()
        {
            return new List<string>(){"I_ImportLocaleText.imp"};
        }
    }
}
