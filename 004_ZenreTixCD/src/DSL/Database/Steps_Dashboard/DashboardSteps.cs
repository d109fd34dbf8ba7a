/*
 * Dashboard dictionary steps 14 to 19. Step 14 turns on Sentry for the dashboard, dashboard_tile
 * and dashboard_tile_definition tables and for every physical field of each. Step 17 adds a style
 * string to dashboard_theme. Step 18 names an import file. Step 19 adds a usage enum to tile
 * definitions and sets it on existing rows. Step 15 only overrides the documentation text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CD.Database;
using ZenreTix.CD.DSL.Implementation;
using ZenreTix.CD.DSL.V1;
using ZenreTix.CD.DSL.V1.DatabaseModel;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_Dashboard
{
    /// <summary>
    /// Incremental step, to apply to dashboard_tile, dashboard table
    /// </summary>
    [Dictionary("dashboard", 14, ReleaseState.ReleaseCandidate)]
    public class DashboardStep14_Sentry : DictionaryStep
    {
        public override string StepDocumentationMD()
        {
            return
                "Set the required attributes to activate Sentry functionality on dashboard, dashboard_tile and dashboard_tile_definition. " +
                "Update DashboardTheme with new font colors for dark themes.";
        }

        public override void Structure()
        {
            // Every physical field (PhysicalFields leaves out virtual ones) is flagged for Sentry; Single() throws if
            // the model has no "dashboard" table or more than one, so this step must run after the
            // table exists.
            ITableModifier dashboard = ModifyTable("dashboard");
            // dashboard gets default_operations, while the two tile tables below get read_only.
            dashboard.SetSentryFlags(SentryFlags.default_operations);
            foreach (FieldModel f in Model.Tables
                .Where(t => t.Name == "dashboard").Single()
                .PhysicalFields)
            {
                dashboard.ModifyField(f.Name, sentry: true);
            }

            ITableModifier dashboard_tile = ModifyTable("dashboard_tile");
            dashboard_tile.SetSentryFlags(SentryFlags.read_only);
            // Same field loop as for dashboard.
            foreach (FieldModel f in Model.Tables
                .Where(t => t.Name == "dashboard_tile").Single()
                .PhysicalFields)
            {
                dashboard_tile.ModifyField(f.Name, sentry: true);
            }

            // Same loop again; as before, Single() throws unless exactly one model table has this
            // name.
            ITableModifier dashboard_tile_definition = ModifyTable("dashboard_tile_definition");
            dashboard_tile_definition.SetSentryFlags(SentryFlags.read_only);
            foreach (FieldModel f in Model.Tables
                .Where(t => t.Name == "dashboard_tile_definition").Single()
                .PhysicalFields)
            {
                dashboard_tile_definition.ModifyField(f.Name, sentry: true);
            }
        }
    }

    /// <summary>
    /// This step overrides nothing but its documentation text.
    /// </summary>
    [Dictionary("dashboard", 15, ReleaseState.ReleaseCandidate)]
    class DashboardStep15_Priming : DictionaryStep
    {
        public override string StepDocumentationMD()
        {
            return
                "Update dashboard theme data with fixed IDs";
        }
    }

    [Dictionary("dashboard", 17, ReleaseState.ReleaseCandidate)]
    class DashboardStep17_Style : DictionaryStep
    {
        public override string StepDocumentationMD()
        {
            return "Add 'style' to DashTheme";
        }

        public override void Structure()
        {
            ModifyTable("dashboard_theme")
                .AddString("style", "Style value - for example 'light' or 'dark'");
        }
    }

    [Dictionary("dashboard", 18, ReleaseState.ReleaseCandidate)]
    class DashboardStep18_DarkModeColors : DictionaryStep
    {
        public override string StepDocumentationMD()
        {
            return "Update big number colors in dark mode for built-in dashboard themes";
        }

        /// <summary>
        /// Lists I_DashboardData.imp as this step's import file; the step defines no Structure or
        /// CustomPriming.
        /// </summary>
        public override List<string> ImpFileNames()
        {
            return new List<string>() { "I_DashboardData.imp" };
        }
    }

    [Dictionary("dashboard", 19, ReleaseState.ReleaseCandidate)]
    class DashboardStep19_DashTileUsage : DictionaryStep
    {
        public override string StepDocumentationMD()
        {
            return "Update DashboardTileDefinition with information about where it can be used";
        }

        public override void Structure()
        {
            // The column is typed by the DashTileUsage enum, and the CustomPriming below fills it
            // on existing rows.
            ModifyTable("dashboard_tile_definition")
                .AddEnum<DashTileUsage>("usage", "Where this tile can be used");
        }

        public override void CustomPriming()
        {
            // Default setting for dashboard tile first added before this step: only for helpdesk
            ExecuteSql("UPDATE {dashboard_tile_definition} SET {dashboard_tile_definition.usage}=" + ((short)DashTileUsage.Helpdesk).ToString());
        }
    }
}
