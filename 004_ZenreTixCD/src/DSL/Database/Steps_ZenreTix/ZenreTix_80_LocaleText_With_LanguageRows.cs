/*
 * Step 80 of the ZenreTix dictionary imports I_ImportLocaleText.imp, the same file as steps 76 and
 * 79. Its number and release state come from the constants the attribute reads.
 */
using System.Collections.Generic;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_ZenreTix
{
    [Dictionary("ZenreTix", StepNumber, State)]
    class ZenreTix_80_LocaleText_With_LanguageRows : DictionaryStep
    {
        public const int StepNumber = 80;
        public const ReleaseState State = ReleaseState.Released;

        public override string StepDocumentationMD()
        {
            return "LocaleText - with LanguageRows for detection of supported GUI languages ";
        }

        public override List<string> ImpFileNames()
        {
            return new List<string>(){"I_ImportLocaleText.imp"};
        }
    }
}
