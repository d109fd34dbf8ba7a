/*
 * Declares SalutationGroupLink, a link table that pairs Salutation rows with UserGroup rows so MDO
 * items can be hidden per user group. Each row holds one salutation id and one group id, plus
 * registered and updated columns.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;
namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80
    {
        private void CreateTableSalutationGroupLink()
        {
            // Code generation asks for an MDO item table and a generic loader with update and GDPR
            // handling. Replication adds principal, parent id and master id fields, and the short
            // legacy name SalutationGL sits beside the full name.
            CreateTable("SalutationGroupLink", "User group link table for Salutation, for MDO item hiding", false, false, null)
                 .Legacy.SetTableNames("SalutationGL", "SalutationGroupLink")
                 .TableProperties.CodeGeneration(MDOFlags.CreateMDOItemTable, HDBFlags.CreateGenericLoader | HDBFlags.CreateLoaderUpdate | HDBFlags.Gdpr, UdefFlags.None, SentryFlags.None)
                 .TableProperties.Replication(ReplicationFlags.CreatePrincipalField | ReplicationFlags.CreateParentIdField | ReplicationFlags.CreateMasterIdField)
                 .Legacy.PrimaryKey("salutationgrouplink_id", "Primary key")
                 .Legacy.SetFieldNames("id", "SalutationgrouplinkId")
                 .Legacy.SetFieldNames("id", "SalutationgrouplinkId")
                 .AddForeignKey("salutation_id", "Link to Salutation list table", "Salutation", mandatory: true, constraints: true).Legacy.SetFieldNames("salutation_id", "SalutationId")
                 .AddForeignKey("group_id", "Link to Group table", "UserGroup", mandatory: true, constraints: true).Legacy.SetFieldNames("group_id", "GroupId")
             .AddRegisteredUpdated();
        }
    }
}
