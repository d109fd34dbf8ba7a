/*
 * Step 11 adds a client string of up to 255 characters to dashboard_theme. It names the client or
 * clients a theme is offered to, so one value can hold several names.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;

namespace ZenreTix.CD.DSL.Database.Steps_Dashboard
{
    [Dictionary("dashboard", 11, ReleaseState.Released)]
    class DashboardStep11_Client : DictionaryStep
    {
        public override string StepDocumentationMD()
        {
            return "Add client column to dashboard_theme table";
        }

        public override void Structure()
        {
            ModifyTable("dashboard_theme")
                .AddString("client", "Name of client(s) this theme is available to", 255);
        }
    }
}
