/*
 * Stage 3 renames the _temp foreign key columns back to closing_status and msg_closing_status. The
 * original names are free only after stage 2 has dropped the old columns, so these steps must run
 * in this order.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;

namespace ZenreTix.CD.DSL.Database.Steps_CS
{
    [Dictionary("CS", 21, ReleaseState.ReadyToUse)]
    internal class CS_21_EjCategory_Remodel_RenameFields : DictionaryStep
    {
        public override void Structure()
        {
            var tableMod = ModifyTable("ej_category");
            tableMod.RenameField("closing_status_temp", "closing_status");
            tableMod.RenameField("msg_closing_status_temp", "msg_closing_status");
        }

        public override string StepDocumentationMD()
        {
            return "Stage 3 of 3: Rename new fields for ej_category: closing_status_temp and msg_closing_status_temp to original names";
        }
    }
}
