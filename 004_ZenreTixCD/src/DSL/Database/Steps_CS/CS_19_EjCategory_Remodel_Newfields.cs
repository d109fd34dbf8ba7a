using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;

namespace ZenreTix.CD.DSL.Database.Steps_CS
{
    [Dictionary("CS", 19, ReleaseState.ReadyToUse)]
    internal class CS_19_EjCategory_Remodel_Newfields : DictionaryStep
    {
        /// <summary>
        /// This is a three-step upgrade operation, because a direct change of the column type (int -> foreign key -> nullable) could possibly go wrong for any corner-case customer data.
        /// This step introduce new columns, and populate them.
        /// </summary>
        public override void Structure()
        {
            var tableMod = ModifyTable("ej_category");

            // The new columns start as null so that every row can be filled from the old columns
            // in CustomPriming before those columns are dropped.
            tableMod.AddForeignKey("closing_status_temp", "Default status for new tickets, if 0 then there is a fallback to a user-dependent value", "ticket_status", defaultValue:null);
            tableMod.AddForeignKey("msg_closing_status_temp", "Default status for new messages, if 0 then there is a fallback to a user-dependent value", "ticket_status", defaultValue: null);
        }

        public override void CustomPriming()
        {
            // Copies each old value one for one into the new column. This must run before step 20
            // drops the old columns, or the values are lost.
            ExecuteSql("UPDATE {ej_category} SET {ej_category.closing_status_temp} = {ej_category.closing_status}");
            ExecuteSql("UPDATE {ej_category} SET {ej_category.msg_closing_status_temp} = {ej_category.msg_closing_status}");
        }

        public override string StepDocumentationMD()
        {
            return "Stage 1 of 3: Introduce proper ForeignKey fields for ej_category: closing_status and msg_closing_status, and populate them";
        }

    }
}
