/*
 * Sets the registry value to 600 on the row with reg_id 355 in one unconditional UPDATE; if no
 * such row exists, nothing changes.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_R_Service
{
    [Dictionary("R_Service", 2, ReleaseState.Released)]
    public class R_Service_2 : DictionaryStep
    {
        public override string StepDocumentationMD()
        {
            return "Change value of registry entry for maximum width of components";
        }
        public override void CustomPriming()
        {
            ExecuteSql(@"UPDATE {registry} SET {registry.value} = 600 where {registry.reg_id} = 355");
        }
    }
}
