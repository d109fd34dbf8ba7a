/*
 * During priming, mailTemplate_id is set to 0 on the ConsentSource whose key is IMPORT, which
 * removes its confirmation mail link.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;

namespace ZenreTix.CD.DSL.Database.Steps_ConsentManagement
{
    [Dictionary("ConsentManagement", 22, ReleaseState.ReadyToUse)]
    public class ConsentManagementStep22_ClearInvalidMailItemIds : DictionaryStep
    {
        public override void CustomPriming()
        {
            // The key is matched without a leading #, which relies on step 17 having already
            // stripped that prefix.
            ExecuteSql("UPDATE {ConsentSource} SET {ConsentSource.mailTemplate_id} = 0 WHERE {ConsentSource.key} = 'IMPORT'");
        }
        public override string StepDocumentationMD()
        {
            return "Remove confirmation mail links for consent sources where ZenreTix does not send privacy confirmation email by design.";
        }
    }

}
