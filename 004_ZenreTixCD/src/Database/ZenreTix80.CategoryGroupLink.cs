/*
 * Declares the CategoryGroupLink table, which pairs Category rows with UserGroup rows so that
 * items can be hidden per group. Its code generation uses the Category MDO flag.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80
    {
        void CreateTableCategoryGroupLink()
        {
            // The legacy table name is CategoryGL. Both foreign keys are required, and the audit
            // columns come from AddRegisteredUpdated.
            CreateTable("CategoryGroupLink", "User group link table for Category, for MDO item hiding")
.Legacy.SetTableNames("CategoryGL", "CategoryGroupLink")
.TableProperties.CodeGeneration(MDOFlags.Category | MDOFlags.IgnoreAssociateHidden, HDBFlags.Table | HDBFlags.Handler | HDBFlags.SearchLogic)
.TableProperties.Replication(ReplicationFlags.Send | ReplicationFlags.Receive | ReplicationFlags.DirReceive)
.Legacy.PrimaryKey("categorygrouplink_id", "Primary key")
    .Legacy.SetFieldNames("id", "CategorygrouplinkId")
    .Legacy.SetFieldNames("id", "CategorygrouplinkId")
.AddForeignKey("category_id", "Link to Category list table", "Category", true, null, null, null, true).Legacy.SetFieldNames("category_id", "CategoryId")
            .AddForeignKey("group_id", "Link to Group table", "UserGroup", true, null, null, null, true).Legacy.SetFieldNames("group_id", "GroupId")
            .AddRegisteredUpdated();
        }
    }
}
