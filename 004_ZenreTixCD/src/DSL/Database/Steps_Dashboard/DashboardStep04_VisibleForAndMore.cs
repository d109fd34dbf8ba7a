/*
 * Step 4 adds a second selection link, a layout config and an entity name to tile definitions. It
 * also gives dashboards columns for who can see them and who has them pinned.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using System;
using System.Collections.Generic;

namespace ZenreTix.CD.DSL.Database.Steps_Dashboard
{
    [Dictionary("dashboard", 4, ReleaseState.Released)]
    class DashboardStep04_VisibleForAndMore : DictionaryStep
    {
        public override string StepDocumentationMD()
        {
            return "Add visible for, pinning, and more";
        }

        public override void Structure()
        {
            // secondary_selection_id points at the same selection table as step 3's selection_id
            // and holds the changed criteria, such as a comparison period.
            ModifyTable("dashboard_tile_definition")
                .AddForeignKey("secondary_selection_id", "Selection holding the replaced or changed criterias (period comparisons etc)", "selection")
                .AddString("layout_config", "The JSON formatted layout config", int.MaxValue) // Use a lot of space, since config formatted with unnecssary indentation
                .AddString("entity_name", "The entity measured by this tile, defines what provider to use", 255);

            // Visibility and pinning follow one pattern: a for-all flag plus key arrays to
            // associate and to UserGroup.
            ModifyTable("dashboard")
                .AddBool("visible_for_all", "True if visible for all")
                .AddForeignKeyArray("visible_for_associates", "Array of references to the visible for associates", "associate")
                .AddForeignKeyArray("visible_for_groups", "Array of references to the visible for groups", "UserGroup")
                .AddBool("pin_for_all", "True if pinned for all")
                .AddForeignKeyArray("pin_for_associates", "Array of references to the pinned associates", "associate")
                .AddForeignKeyArray("pin_for_groups", "Array of references to the pinned groups", "UserGroup");
        }
    }
}
