/*
 * Step 65 supplies only a documentation string. Everything else it does comes unchanged from
 * DictionaryStep, with the attribute setting step 65 in Development.
 */
using System.Collections.Generic;
using ZenreTix.CD.Database;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_ZenreTix
{
    [Dictionary(DbUpDatabase.ZenreTix, 65, ReleaseState.Development)]
    class ZenreTix_65_PrimingData_Preference : DictionaryStep
    {
        public override string StepDocumentationMD() { return "New preference for mailing, disable image library for royalty-free images"; }
    }
}
