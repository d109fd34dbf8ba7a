/*
 * Step 79 of the ZenreTix dictionary imports I_ImportLocaleText.imp again, the file that steps 76
 * and 80 also name. Its step number and release state come from constants the attribute reads.
 */
using System.Collections.Generic;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_ZenreTix
{
    [Dictionary("ZenreTix", StepNumber, State)]
    class ZenreTix_79_LocaleText_With_New_Notifications : DictionaryStep
    {
        public const int StepNumber = 79;
        public const ReleaseState State = ReleaseState.Released;

        public override string StepDocumentationMD()
        {
            return "New complete LocaleText - with new ticket notifications";
        }

        public override List<string> ImpFileNames()
        {
            return new List<string>(){"I_ImportLocaleText.imp"};
        }
    }
}
