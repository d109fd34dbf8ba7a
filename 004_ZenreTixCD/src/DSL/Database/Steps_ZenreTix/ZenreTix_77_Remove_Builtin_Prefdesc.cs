/*
 * Step 77 of the ZenreTix dictionary imports I_Clean_Prefdesc.imp, and that import is the step's
 * whole data change. The number and release state are written directly in the attribute.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;

namespace ZenreTix.CD.DSL.Database.Steps_ZenreTix
{
    [Dictionary("ZenreTix", 77, ReleaseState.Released)]
    class ZenreTix_77_Remove_Builtin_Prefdesc : DictionaryStep
    {
        public override string StepDocumentationMD()
        {
            return "Cleanup Prefdesc and prefdescline: Only partner-added rows are left, all ZenreTix-maintained preferences are now described in code";
        }
        public override List<string> ImpFileNames()
        {
            return new List<string>() { "I_Clean_Prefdesc.imp" };
        }
    }
}
