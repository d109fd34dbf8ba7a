/*
 * Step 8 adds an int columns field to the dashboard table for the number of layout columns. This
 * step sets no range or default for it.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;

namespace ZenreTix.CD.DSL.Database.Steps_Dashboard
{
    [Dictionary("dashboard", 8, ReleaseState.Released)]
    class DashboardStep08_Columns : DictionaryStep
    {
        public override string StepDocumentationMD()
        {
            return "Add columns to dashboard";
        }

        public override void Structure()
        {
            ModifyTable("dashboard")
                .AddInt("columns", "How many columns there will be in the dashboard.");
        }
    }
}
