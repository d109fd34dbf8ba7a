/*
 * Consent step 19 names three import files. One of them is N_Lists_Consent_Purpose.imp, which step
 * 15 also imports.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;

namespace ZenreTix.CD.DSL.Database.Steps_ConsentManagement
{
    [Dictionary("ConsentManagement", 19, ReleaseState.ReadyToUse)]
    public class ConsentManagementStep19_MoreNameChange : DictionaryStep
    {
        public override List<string> ImpFileNames()
        {
            return new List<string> { "I_UDListDef_Gdpr.imp", "N_Lists_Consent_Purpose.imp", "N_Lists_LegalBase_Translation.imp" };
        }
    }
}
