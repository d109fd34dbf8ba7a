/*
 * Declares ExtAppHeadingLink, a link table that pairs an ExtApp row with a Heading row through two
 * foreign keys, using TaskServer replication as ExtApp does.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database;

public partial class ZenreTix80
{
    private void CreateTableExtAppHeadingLink()
    {
        // Code generation uses MDOFlags.IsAlsoLink rather than ExtApp's AllVisible. The HDB flags,
        // replication and foreign-key arguments match ExtAppGroupLink's, and only the target table
        // and legacy names differ.
        CreateTable("ExtAppHeadingLink", "Heading link table for ExtApp, for MDO headers")
            .Legacy.SetTableNames("ExtAppHL", "ExtAppHeadingLink")
            .TableProperties
            .CodeGeneration(MDOFlags.IsAlsoLink, HDBFlags.Table | HDBFlags.MultiDynamicObject | HDBFlags.SkipMetaValidate, UdefFlags.None, SentryFlags.None)
            .TableProperties
            .Replication(ReplicationFlags.TaskServer)
            .Legacy.PrimaryKey("extappheadinglink_id", "Primary key")
            .Legacy.SetFieldNames("id", "ExtappheadinglinkId")
            .Legacy.SetFieldNames("id", "ExtappheadinglinkId")
            .AddForeignKey("extapp_id", "Link to ExtApp list table", "ExtApp", true, null, null, null, true, null)
            .Legacy.SetFieldNames("extapp_id", "ExtAppId")
            .AddForeignKey("heading_id", "Link to Heading table", "Heading", true, null, null, null, true, null)
            .Legacy.SetFieldNames("heading_id", "HeadingId")
            .AddRegisteredUpdated();
    }
}
