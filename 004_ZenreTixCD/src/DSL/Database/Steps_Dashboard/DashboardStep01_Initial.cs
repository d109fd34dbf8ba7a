/*
 * Step 1 of the dashboard dictionary creates five tables: dashboards, their themes, tile
 * definitions, tiles placed on a dashboard, and the fields a definition fetches. Each table is
 * built as a fluent chain of columns that ends in AddRegisteredUpdated. The tables are linked by
 * name through foreign keys.
 */
using ZenreTix.CD.Database;
using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CD.DSL.Database.Steps_Dashboard
{
    [Dictionary("dashboard", 1, ReleaseState.Released)]
    public class DashboardStep01_Initial : DictionaryStep
    {
        /// <summary>
        /// Matches the attribute's dictionary name. It is reused as the dashboard table name and as
        /// the target of dashboard_tile's dashboard_id key.
        /// </summary>
        public const string DictionaryName = "dashboard";

        public override string StepDocumentationMD()
        {
            return "Add tables for Dashboard V2, these will store info about dashboards and dashboard tiles";
        }

        public override void Structure()
        {
            // The theme key names dashboard_theme, a table created further down in this same
            // method; only its name is given here.
            CreateTable(DictionaryName, "Describes a dashboard")
                .AddForeignKey("associate_id", "Associate who owns this dashboard", "associate", isRequired: true)
                .AddString("name", "The name of this dashboard")
                .AddString("description", "Detailed description", 4000)
                .AddForeignKey("dashboard_theme_id", "The theme belongs to set of slyle rules for the dashboard", "dashboard_theme", isRequired: true)
                    .AddRegisteredUpdated();

            CreateTable("dashboard_theme", "A set of style rules for the Dashboard")
                .AddString("name", "The name of this theme")
                .AddString("config", "The JSON clob-formatted config", int.MaxValue).AddRegisteredUpdated();

            // Width and height here are defaults, while each placement's own size sits on
            // dashboard_tile. entity_type is required but tile_type is not.
            CreateTable("dashboard_tile_definition", "Describes the contents of a tile")
                .AddString("name", "The name of the tile")
                .AddString("description", "Detailed description", 4000)
                .AddInt("default_width", "Default width when added to a dashboard")
                .AddInt("default_height", "Default height when added to a dashboard")
                .AddEnum<DashTileType>("tile_type", "Dashboard tile type")
                .AddEnum<DashTileEntityType>("entity_type", "Dashboard entity type", required: true).AddRegisteredUpdated();

            // Each row is one placement. dashboard_id is required, but
            // dashboard_tile_definition_id is not.
            CreateTable("dashboard_tile", "Represents one tile in the dashboard")
                .AddInt("width", "Width used by this tile in the dashboard")
                .AddInt("height", "Height used by this tile in the dashboard")
                .AddForeignKey("dashboard_id", "The associated dashboard", DictionaryName, isRequired: true)
                .AddForeignKey("dashboard_tile_definition_id", "The associated tile definition", "dashboard_tile_definition").AddRegisteredUpdated();

            // The 512-character length leaves room for nested aggregate expressions. Every field
            // row must name its tile definition.
            CreateTable("dashboard_tile_field", "Describes the contents of a tile field")
                .AddString("colname", "Column to be fetched from provider, can be aggregate like Sum() or CurrencyConvert() or even nested aggregate functions", 512)
                .AddForeignKey("dashboard_tile_definition_id", "Link to dashboard tile definition", "dashboard_tile_definition", isRequired: true).AddRegisteredUpdated();
        }
    }
}
