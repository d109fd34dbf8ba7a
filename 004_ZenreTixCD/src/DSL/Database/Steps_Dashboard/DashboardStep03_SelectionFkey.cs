/*
 * Step 3 extends dashboard_tile_definition with what a tile measures and how. It adds a link to
 * the selection holding its criteria, a currency key with a currency mode, a sort field, and a
 * measure type with the field it applies to.
 */
using ZenreTix.CD.Database;
using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;

namespace ZenreTix.CD.DSL.Database.Steps_Dashboard
{
    [Dictionary("dashboard", 3, ReleaseState.Released)]
    class DashboardStep03_SelectionFkey : DictionaryStep
    {
        public override string StepDocumentationMD()
        {
            return "Add selection foreign key, currency and more to tile definition";
        }

        public override void Structure()
        {
            ModifyTable("dashboard_tile_definition")
                .AddForeignKey("selection_id", "Selection holding the criterias for the tile definition", "selection")
                .AddForeignKey("currency_id", "Currency of sale", "Currency")
                .AddEnum<DashTileCurrencyMode>("currency_mode", "Dashboard currency mode")
                .AddString("sort_by", "Sort by field", 255)
                .AddEnum<DashTileMeasure>("measure", "Dashboard measure type (Count, Sum, Avg, etc.)")
                .AddString("measure_field", "Field to be measured", 255);
        }
    }
}
