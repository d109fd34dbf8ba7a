/*
 * Consent step 20 only names the import file I_UDListDef_Gdpr_catfam.imp and has no schema or
 * priming code.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;

namespace ZenreTix.CD.DSL.Database.Steps_ConsentManagement
{
    [Dictionary("ConsentManagement", 20, ReleaseState.ReadyToUse)]
    public class ConsentManagementStep20_Translations : DictionaryStep
    {
        public override List<string> ImpFileNames()
        {
            return new List<string> { "I_UDListDef_Gdpr_catfam.imp" };
        }
    }
}
