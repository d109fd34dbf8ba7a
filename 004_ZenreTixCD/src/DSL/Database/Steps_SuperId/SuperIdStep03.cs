/*
 * Adds back to the associate table the boolean field named by Online.waiting_for_approval, with
 * the same description, ApproveAsDefault and false default that SuperIdStep01 uses.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_SuperId
{
    [Dictionary(DictionaryName, 3, ReleaseState.Released)]
    class SuperIdStep03 : DictionaryStep
    {
        public const string DictionaryName = "SuperId";

        public override void Structure()
        {
            this.ModifyTable(T_Associate._Table)
                .AddBool(Online.waiting_for_approval, Online.waiting_for_approval_DOC, ApproveAsDefault: true, DefaultValue: false);
        }
    }
}
