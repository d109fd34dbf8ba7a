/*
 * Step 75 of the ZenreTix dictionary imports the file I_Preference.imp and changes no structure.
 * Its number and release state come from the two constants the attribute reads.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;

namespace ZenreTix.CD.DSL.Database.Steps_ZenreTix
{
    [Dictionary("ZenreTix", StepNumber, State)]
    class ZenreTix_75_DashboardPreference : DictionaryStep
    {
        public const int StepNumber = 75;
        public const ReleaseState State = ReleaseState.Released;

        public override string StepDocumentationMD()
        {
            return "New preference: disable export of tile data";
        }

        public override List<string> ImpFileNames()
        {
            return new List<string>() { "I_Preference.imp" };
        }
    }
}
