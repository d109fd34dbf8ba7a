/*
 * Step 2 of the dashboard dictionary adds an unsigned short rank column to dashboard_tile, which
 * gives the order of tiles.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;

namespace ZenreTix.CD.DSL.Database.Steps_Dashboard
{
    [Dictionary("dashboard", 2, ReleaseState.Released)]
    class DashboardStep02_TileRank : DictionaryStep
    {
        public override string StepDocumentationMD()
        {
            return "Add rank to tiles";
        }

        public override void Structure()
        {
            ModifyTable("dashboard_tile")
                .AddUShort("rank", "Rank order");
        }
    }
}
