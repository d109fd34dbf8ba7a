/*
 * Version 10 of the ConsentManagement dictionary replaces the person_id/consentPurpose_id index on
 * ConsentPerson with a unique index over the same two columns.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
    [Dictionary("ConsentManagement", 10)]
    public class ConsentManagementStep10_Indexes : DictionaryStep
    {
        public override void Structure()
        {
            ModifyTable("ConsentPerson")
                .DeleteIndex("person_id", "consentPurpose_id")
                .AddUniqueIndex("person_id", "consentPurpose_id");
        }
    }
}
