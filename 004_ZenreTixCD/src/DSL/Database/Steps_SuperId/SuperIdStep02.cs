/*
 * Deletes from the associate table the field named by Online.waiting_for_approval, which
 * SuperIdStep01 adds and SuperIdStep03 adds back.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_SuperId
{
    [Dictionary(DictionaryName, 2, ReleaseState.Released)]
    class SuperIdStep02 : DictionaryStep
    {
        public const string DictionaryName = "SuperId";

        public override void Structure()
        {
            this.ModifyTable(T_Associate._Table)
                .DeleteField(Online.waiting_for_approval);
        }
    }
}
