/*
 * Declares the CategoryHeadingLink table, which pairs Category rows with Heading rows for MDO
 * headers. Its code generation uses the Category MDO flag.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80
    {
        void CreateTableCategoryHeadingLink()
        {
            // The legacy table name is CategoryHL. Both foreign keys are required, and the audit
            // columns come from AddRegisteredUpdated.
            CreateTable("CategoryHeadingLink", "Heading link table for Category, for MDO headers")
.Legacy.SetTableNames("CategoryHL", "CategoryHeadingLink")
.TableProperties.CodeGeneration(MDOFlags.Category | MDOFlags.IgnoreAssociateHidden, HDBFlags.Table | HDBFlags.Handler | HDBFlags.SearchLogic)
.TableProperties.Replication(ReplicationFlags.Send | ReplicationFlags.Receive | ReplicationFlags.DirReceive)
.Legacy.PrimaryKey("categoryheadinglink_id", "Primary key")
    .Legacy.SetFieldNames("id", "CategoryheadinglinkId")
    .Legacy.SetFieldNames("id", "CategoryheadinglinkId")
.AddForeignKey("category_id", "Link to Category list table", "Category", true, null, null, null, true).Legacy.SetFieldNames("category_id", "CategoryId")
            .AddForeignKey("heading_id", "Link to Heading table", "Heading", true, null, null, null, true).Legacy.SetFieldNames("heading_id", "HeadingId")
            .AddRegisteredUpdated();
        }
    }
}
