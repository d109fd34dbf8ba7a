/*
 * Step 67 supplies only a documentation string. Its structure, priming and import behaviour are
 * all inherited unchanged from DictionaryStep.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_ZenreTix
{
    [Dictionary(DbUpDatabase.ZenreTix, 67, ReleaseState.Development)]
    class ZenreTix_67_PrimingData_Preference : DictionaryStep
    {
        public override string StepDocumentationMD() { return ", Remove duplicate of LowerLimitsaletypecat, new preference for mailing, disable image library for royalty-free images, translations"; }
    }
}
