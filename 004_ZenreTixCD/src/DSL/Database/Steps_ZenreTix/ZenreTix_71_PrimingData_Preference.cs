/*
 * Step 71 of the ZenreTix dictionary only supplies its documentation text and overrides no
 * structure, priming or import-file method.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_ZenreTix
{
    [Dictionary("ZenreTix", 71, ReleaseState.Released)]
    class ZenreTix_71_PrimingData_Preference : DictionaryStep
    {
        public override string StepDocumentationMD()
        {
            return "New preference for Mailing, DisableFormsPoweredBy. Rename Mailing header to Marketing. Some fixes of quotes to single quotes.";
        }
    }
}
