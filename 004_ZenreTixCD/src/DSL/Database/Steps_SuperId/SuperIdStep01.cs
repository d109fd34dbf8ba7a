/*
 * Adds the boolean field named by Online.waiting_for_approval to the associate table, defaulting
 * to false with ApproveAsDefault set; SuperIdStep02 removes it again.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_SuperId
{
    [Dictionary(DictionaryName, 1, ReleaseState.Released)]
    class SuperIdStep01 : DictionaryStep
    {
        public const string DictionaryName = "SuperId";

        public override void Structure()
        {
            this.ModifyTable(T_Associate._Table)
                .AddBool(Online.waiting_for_approval, Online.waiting_for_approval_DOC, ApproveAsDefault: true, DefaultValue: false);
        }
    }
}
