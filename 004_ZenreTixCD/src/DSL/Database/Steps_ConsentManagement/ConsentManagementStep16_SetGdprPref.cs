/*
 * During priming, the GDPR GdprDefaultLegalBase user preference is set to #61F, the same legal
 * base that step 14 assigns, but only when the preference has no value.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;

namespace ZenreTix.CD.DSL.Database.Steps_ConsentManagement
{
    [Dictionary("ConsentManagement", 16, ReleaseState.ReadyToUse)]
    public class ConsentManagementStep16_SetGdprPref : DictionaryStep
    {
        public override void CustomPriming()
        {
            string defaultLegalBase = GetUserPreference("GDPR", "GdprDefaultLegalBase");
            // IsNullOrWhiteSpace treats a whitespace-only value as unset, so such a value is also
            // replaced, while any real choice is left alone.
            if (string.IsNullOrWhiteSpace(defaultLegalBase))
                SetUserPreference("GDPR", "GdprDefaultLegalBase", "#61F");
        }

        public override string StepDocumentationMD()
        {
            return "As we now set the #STORE consent on all person records that do not already have it, we also set a default consent and legal base for new persons, thus we set the Default legal base preference.";
        }
    }
}
