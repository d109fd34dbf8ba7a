/*
 * Step 62 overrides only its documentation text. With no Structure, priming or import override, it
 * runs whatever DictionaryStep does by default.
 */
using System.Collections.Generic;
using ZenreTix.CD.Database;
using ZenreTix.CD.DSL.V1.StepModel;


namespace ZenreTix.CD.DSL.Database.Steps_ZenreTix
{
    [Dictionary(DbUpDatabase.ZenreTix, 62, ReleaseState.Development)]
    class ZenreTix_62_PrimingData : DictionaryStep
    {
        public override string StepDocumentationMD() { return "New preference for disabling Image editor in Unlayer mailings editor"; }
    }
}
