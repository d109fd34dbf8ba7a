/*
 * Declares ExtAppGroupLink, a link table that pairs an ExtApp row with a UserGroup row through two
 * foreign keys, using ExtApp's replication and HDB flags.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database;

public partial class ZenreTix80
{
    private void CreateTableExtAppGroupLink()
    {
        // Each foreign key passes the same arguments (true, three nulls, true, null), and each
        // gets its legacy field name straight after it is added.
        CreateTable("ExtAppGroupLink", "User group link table for ExtApp, for MDO item hiding")
            .Legacy.SetTableNames("ExtAppGL", "ExtAppGroupLink")
            .TableProperties
            .CodeGeneration(MDOFlags.IsAlsoLink, HDBFlags.Table | HDBFlags.MultiDynamicObject | HDBFlags.SkipMetaValidate, UdefFlags.None, SentryFlags.None)
            .TableProperties
            .Replication(ReplicationFlags.TaskServer)
            .Legacy.PrimaryKey("extappgrouplink_id", "Primary key")
            .Legacy.SetFieldNames("id", "ExtappgrouplinkId")
            .Legacy.SetFieldNames("id", "ExtappgrouplinkId")
            .AddForeignKey("extapp_id", "Link to ExtApp list table", "ExtApp", true, null, null, null, true, null)
            .Legacy.SetFieldNames("extapp_id", "ExtAppId")
            .AddForeignKey("group_id", "Link to Group table", "UserGroup", true, null, null, null, true, null)
            .Legacy.SetFieldNames("group_id", "GroupId")
            .AddRegisteredUpdated();
    }
}
