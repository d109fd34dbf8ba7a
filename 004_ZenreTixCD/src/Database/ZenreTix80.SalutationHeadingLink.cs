/*
 * Declares SalutationHeadingLink, a link table that pairs Salutation rows with Heading rows for
 * MDO headers. Each row holds one salutation id and one heading id, plus registered and updated
 * columns.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;
namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80
    {
        private void CreateTableSalutationHeadingLink()
        {
            // The flags match those of the group link table: an MDO item table, a generic loader
            // with update and GDPR handling, and principal, parent id and master id replication
            // fields. SalutationHL is the short legacy table name.
            CreateTable("SalutationHeadingLink", "Heading link table for Salutation, for MDO headers", false, false, null)
                 .Legacy.SetTableNames("SalutationHL", "SalutationHeadingLink")
                 .TableProperties.CodeGeneration(MDOFlags.CreateMDOItemTable, HDBFlags.CreateGenericLoader | HDBFlags.CreateLoaderUpdate | HDBFlags.Gdpr, UdefFlags.None, SentryFlags.None)
                 .TableProperties.Replication(ReplicationFlags.CreatePrincipalField | ReplicationFlags.CreateParentIdField | ReplicationFlags.CreateMasterIdField)
                 .Legacy.PrimaryKey("salutationheadinglink_id", "Primary key")
                 .Legacy.SetFieldNames("id", "SalutationheadinglinkId")
                 .Legacy.SetFieldNames("id", "SalutationheadinglinkId")
                 .AddForeignKey("salutation_id", "Link to Salutation list table", "Salutation", mandatory: true, constraints: true).Legacy.SetFieldNames("salutation_id", "SalutationId")
                 .AddForeignKey("heading_id", "Link to Heading table", "Heading", mandatory: true, constraints: true).Legacy.SetFieldNames("heading_id", "HeadingId")
             .AddRegisteredUpdated();
        }
    }
}
