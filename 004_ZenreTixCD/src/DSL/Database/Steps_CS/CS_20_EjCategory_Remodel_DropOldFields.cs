/*
 * Stage 2 of the ej_category remodel drops the old closing_status and msg_closing_status columns.
 * It relies on stage 1 (CS 19) having already copied their values into the _temp foreign key
 * columns.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;

namespace ZenreTix.CD.DSL.Database.Steps_CS
{
    [Dictionary("CS", 20, ReleaseState.ReadyToUse)]
    internal class CS_20_EjCategory_Remodel_DropOldFields : DictionaryStep
    {
        public override void Structure()
        {
            var tableMod = ModifyTable("ej_category");
            tableMod.DeleteField("closing_status");
            tableMod.DeleteField("msg_closing_status");
        }

        public override string StepDocumentationMD()
        {
            return "Stage 2 of 3: Drop old fields for ej_category: closing_status and msg_closing_status";
        }

    }
}
