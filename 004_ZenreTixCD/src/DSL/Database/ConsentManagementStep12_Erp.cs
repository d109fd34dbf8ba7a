/*
 * Version 12 of the ConsentManagement dictionary adds two optional foreign keys to ErpConnection,
 * pointing to consentsource and legalbase, which give the consent source and legal base for
 * persons synced from that connection.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
    [Dictionary("ConsentManagement", 12)]
    public class ConsentManagementStep12_Erp : DictionaryStep
    {
        public override void Structure()
        {
            ModifyTable("ErpConnection")
                .AddForeignKey("ConsentSourceId", "The GDPR consent source for new persons synced from this Erp Connection to ZenreTix", "consentsource", false)
                .AddForeignKey("LegalBaseId", "The GDPR legal base for new persons synced from this Erp Connection to ZenreTix", "legalbase", false);
        }
    }
}
