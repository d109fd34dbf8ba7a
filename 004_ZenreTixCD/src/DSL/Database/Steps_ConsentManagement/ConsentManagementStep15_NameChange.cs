/*
 * Consent step 15 has no schema or priming code; it only names N_Lists_Consent_Purpose.imp as its
 * import file.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;

namespace ZenreTix.CD.DSL.Database.Steps_ConsentManagement
{
    [Dictionary("ConsentManagement", 15, ReleaseState.ReadyToUse)]
    public class ConsentManagementStep15_NameChange : DictionaryStep
    {
        public override List<string> ImpFileNames()
        {
            return new List<string> { "N_Lists_Consent_Purpose.imp" };
        }
    }
}
