/*
 * Defines three tables for role data, role_element, role_member and role_workflow, each through
 * one fluent chain that starts with CreateTable and switches between the Legacy and
 * TableProperties sections of the returned builder. Each table gets an auto-incremented "id"
 * primary key, legacy table and field names, and foreign keys, most of them into ej_role. Each
 * SetFieldNames call comes after the field it renames has been declared or set as the primary key.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    /// <summary>
    /// The three table
    /// methods are private, so they define tables only when the step base invokes them.
    /// </summary>
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Profiles associated with a role
        /// </summary>
        private void CreateTableRoleElement()
        {
            // The role and element_profile keys are declared nullable, with -1 passed as the null
            // value. The crm_role key into Role passes neither argument, so it keeps the builder's
            // defaults for those. All three keys set allowImportDefaultIfNotFound.
            CreateTable("role_element", "Profiles associated with a role")
              .Legacy.SetTableNames("role_element", "RoleElement")
              .TableProperties.CsDirectAccess()
              .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
              .Legacy.SetFieldNames("id", "RoleElementId")
              .Legacy.SetFieldNames("id", "RoleElementId")
              .AddForeignKey("role", "The id of the group. Deprecated.", "ej_role", isNullable: true, nullValue: -1, allowImportDefaultIfNotFound: true)
              .AddForeignKey("element_profile", "The id of the element_profile.", "element_profile", isNullable: true, nullValue: -1, allowImportDefaultIfNotFound: true)
              .Legacy.SetFieldNames("element_profile", "ElementProfile")
              .AddForeignKey(
                  "crm_role",
                  "Link to Role",
                  "Role",
                  allowImportDefaultIfNotFound: true)
              .Legacy.SetFieldNames("crm_role", "CrmRole");
        }

        /// <summary>
        /// Users linked to a role. Deprecated
        /// </summary>
        private void CreateTableRoleMember()
        {
            // This table has only the two nullable -1 keys, into ej_role and ejuser. It has no
            // crm_role link, and its key columns get no legacy field names.
            CreateTable("role_member", "Users linked to a role. Deprecated.")
                .Legacy.SetTableNames("role_member", "RoleMember")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
                .Legacy.SetFieldNames("id", "RoleMemberId")
                .Legacy.SetFieldNames("id", "RoleMemberId")
                .AddForeignKey("role", "The id of the group.", "ej_role", isNullable: true, nullValue: -1, allowImportDefaultIfNotFound: true)
                .AddForeignKey("ejuser", "The id of the user.", "ejuser", isNullable: true, nullValue: -1, allowImportDefaultIfNotFound: true);
        }

        /// <summary>
        /// Knowledge base workflow access rights associated with a role
        /// </summary>
        private void CreateTableRoleWorkflow()
        {
            // This chain repeats the key pattern of role_element, with workflow_id pointing at
            // kb_workflow. It adds workflow_access, a plain int column rather than a foreign key,
            // with an initial value of 0.
            CreateTable("role_workflow", "Knowledge base workflow access rights associated with a role")
                .Legacy.SetTableNames("role_workflow", "RoleWorkflow")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
                .Legacy.SetFieldNames("id", "RoleWorkflowId")
                .Legacy.SetFieldNames("id", "RoleWorkflowId")
                .AddForeignKey("role", "The id of the group. Deprecated.", "ej_role", isNullable: true, nullValue: -1, allowImportDefaultIfNotFound: true)
                .AddForeignKey("workflow_id", "The id of the workflow.", "kb_workflow", isNullable: true, nullValue: -1, allowImportDefaultIfNotFound: true)
                .Legacy.SetFieldNames("workflow_id", "WorkflowId")
                .AddInt("workflow_access", "The access level.", initialValue: 0)
                .Legacy.SetFieldNames("workflow_access", "WorkflowAccess")
                .AddForeignKey("crm_role", "Link to Role", "Role", allowImportDefaultIfNotFound: true)
                .Legacy.SetFieldNames("crm_role", "CrmRole");
        }
    }
}
