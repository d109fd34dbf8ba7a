/*
 * Step 10 adds a key from the selection table back to dashboard_tile_definition. It is the reverse
 * of the selection_id and secondary_selection_id keys that tile definitions already hold.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;

namespace ZenreTix.CD.DSL.Database.Steps_Dashboard
{
    [Dictionary("dashboard", 10, ReleaseState.Released)]
    class DashboardStep10_ForeignKey : DictionaryStep
    {
        public override string StepDocumentationMD()
        {
            return "Add dashboard_tile_definition_id foreign key to selection";
        }

        public override void Structure()
        {
            ModifyTable("selection")
                .AddForeignKey("dashboard_tile_definition_id", "The associated tile definition", "dashboard_tile_definition");
        }
    }
}
