/*
 * Step 64 overrides only its documentation text, so its structure, priming and import behaviour
 * are the defaults from DictionaryStep.
 */
using System.Collections.Generic;
using ZenreTix.CD.Database;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_ZenreTix
{
    [Dictionary(DbUpDatabase.ZenreTix, 64, ReleaseState.Development)]
    class ZenreTix_64_PrimingData : DictionaryStep
    {
        public override string StepDocumentationMD() { return "New preference for invitations, no tentative appointments for others"; }
    }
}
