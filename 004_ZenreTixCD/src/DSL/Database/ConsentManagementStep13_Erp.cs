/*
 * Version 13 of the ConsentManagement dictionary removes the ConsentSourceId and LegalBaseId
 * fields that version 12 added to ErpConnection.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
    [Dictionary("ConsentManagement", 13)]
    public class ConsentManagementStep13_Erp : DictionaryStep
    {
        public override void Structure()
        {
            ModifyTable("ErpConnection")
                .DeleteField("ConsentSourceId")
                .DeleteField("LegalBaseId");
        }
    }
}
