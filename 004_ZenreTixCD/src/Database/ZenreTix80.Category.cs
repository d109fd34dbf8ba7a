/*
 * Declares the Category list table through one chained builder expression: table-level code
 * generation, replication and display settings come first, then the primary key and the data
 * columns. Each column is followed by its own Legacy settings.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80
    {
        void CreateTableCategory()
        {
            // The audit columns are spelled out one by one here, while the link tables use
            // AddRegisteredUpdated. The associate foreign keys take the legacy names reg_id and
            // update_id. The deleted column is a ushort flag: 0 keeps the row active, and 1 hides
            // it from lists.
            CreateTable("Category", "Category list table")
.TableProperties.CodeGeneration(MDOFlags.MDO | MDOFlags.IgnoreAssociateHidden, HDBFlags.Table | HDBFlags.Handler | HDBFlags.SearchLogic)
.TableProperties.Replication(ReplicationFlags.Send | ReplicationFlags.Receive | ReplicationFlags.DirReceive)
.TableProperties.CSDisplay("lang_tables_so_category", "name", "name")
.Legacy.PrimaryKey("Category_id", "Primary key")
    .Legacy.SetFieldNames("id", "CategoryId")
    .Legacy.CSLang()
.AddString("name", "The list item", 239, true, null, null, null, null, true)
.AddUShort("rank", "Rank order ")
    .Legacy.CSLang()
.AddString("tooltip", "Tooltip or other description", 254)
    .Legacy.CSLang()
.AddUShort("deleted", "0 -> record is active 1 -> record is 'deleted' and should not be shown in lists")
    .Legacy.CSLang()
.AddDateTime("registered", "Registered when", true, null, null, null, null, null, true)
    .Legacy.CSLang()
    .Legacy.SetFieldNames("reg", "Registered")
.AddForeignKey("registered_associate_id", "Registered by whom", "associate", true)            .Legacy.CSLang()
            .Legacy.SetFieldNames("reg_id", "RegisteredAssociateId")
.AddDateTime("updated", "Last updated when", true, null, null, null, null, null, true)
    .Legacy.CSLang()
.AddForeignKey("updated_associate_id", "Last updated by whom", "associate", true)            .Legacy.CSLang()
            .Legacy.SetFieldNames("update_id", "UpdatedAssociateId")
.AddUShort("updatedCount", "Number of updates made to this record", true)            .Legacy.CSLang()
            ;
        }
    }
}
