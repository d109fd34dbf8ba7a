/*
 * Step 12 adds columns that tell shipped default rows apart from user-made ones. Themes get an
 * isBuiltIn flag, and dashboards get a guid that identifies a default dashboard.
 */
using ZenreTix.CD.Database;
using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CD.DSL.Database.Steps_Dashboard
{
    [Dictionary("dashboard", 12, ReleaseState.Released)]
    class DashboardStep12_Priming : DictionaryStep
    {
        public override string StepDocumentationMD()
        {
            return "Prime default data";
        }

        public override void Structure()
        {
            ModifyTable("dashboard_theme")
                .AddBool("isBuiltIn", "Is this row populated by ZenreTix?");

            ModifyTable("dashboard")
                .AddString("guid", "GUID identifying a default dashboard from ZenreTix", 36); // 36 is length of GUID
        }

    }
}
