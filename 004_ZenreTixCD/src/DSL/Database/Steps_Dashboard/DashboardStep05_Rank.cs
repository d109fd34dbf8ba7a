/*
 * Step 5 gives dashboard_theme an unsigned short rank column for ordering themes, the same type
 * that step 2 used for tile rank.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;

namespace ZenreTix.CD.DSL.Database.Steps_Dashboard
{
    [Dictionary("dashboard", 5, ReleaseState.Released)]
    class DashboardStep05_Rank : DictionaryStep
    {
        public override string StepDocumentationMD()
        {
            return "Add rank to DashboardTheme";
        }

        public override void Structure()
        {
            ModifyTable("dashboard_theme")
                .AddUShort("rank", "Rank order");
        }
    }
}
