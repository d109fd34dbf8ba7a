/*
 * Const strings naming the role_workflow table and its columns, including workflow_id and
 * workflow_access alongside role and crm_role.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_RoleWorkflow
	{
		public const string _Table = "role_workflow";
		public const string RoleWorkflowId = "id";
		public const string Role = "role";
		public const string WorkflowId = "workflow_id";
		public const string WorkflowAccess = "workflow_access";
		public const string CrmRole = "crm_role";
	}
}
