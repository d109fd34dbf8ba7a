/*
 * Step 9 adds measure_by_field to dashboard_tile_definition as the field to group measures by. Its
 * 255-character length matches measure_field and sort_by from step 3.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;

namespace ZenreTix.CD.DSL.Database.Steps_Dashboard
{
    [Dictionary("dashboard", 9, ReleaseState.Released)]
    class DashboardStep09_MeasureByField : DictionaryStep
    {
        public override string StepDocumentationMD()
        {
            return "Add measure_by_field column to dashboard";
        }

        public override void Structure()
        {
            ModifyTable("dashboard_tile_definition")
                .AddString("measure_by_field", "Field to group by", 255);
        }
    }
}
