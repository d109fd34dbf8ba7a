/*
 * Step 78 of the ZenreTix dictionary imports two files, I_ZipCity_NorwayUpdates.imp and
 * I_ZipCity_SwedenUpdates.imp, returned together in one list. Its step number and release state
 * come from constants the attribute reads.
 */
using System.Collections.Generic;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_ZenreTix
{
    [Dictionary("ZenreTix", StepNumber, State)]
    class ZenreTix_78_PrimingData_ZipCity_NO_SW : DictionaryStep
    {
        public const int StepNumber = 78;
        public const ReleaseState State = ReleaseState.Released;

        public override string StepDocumentationMD()
        {
            return "Updated ZipToCity for Norway and Sweden";
        }

        public override List<string> ImpFileNames()
        {
            return new List<string>() { "I_ZipCity_NorwayUpdates.imp", "I_ZipCity_SwedenUpdates.imp" };
        }

    }
}
