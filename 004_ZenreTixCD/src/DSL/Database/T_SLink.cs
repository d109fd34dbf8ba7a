/*
 * Gathers the s_link table name and its column names as const strings. The columns fall into
 * visible groups: link details such as url, hits and status; ticket_ settings; add_ and remove_
 * columns; task_ settings; and the shared registered and updated columns. Renaming a C# member
 * leaves the addressed column unchanged, while changing a string changes which column every caller
 * addresses.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_SLink
	{
		public const string _Table = "s_link";
		public const string SLinkId = "id";
		public const string Url = "url";
		public const string Hits = "hits";
		public const string Description = "description";
		public const string LastReset = "last_reset";
		public const string Status = "status";
		public const string ExtraField = "extra_field";
		/// <summary>
		/// LinkValue maps to the bare column string "value", so the C# name and the column differ.
		/// </summary>
		public const string LinkValue = "value";
		public const string FolderId = "folder_id";
		public const string ScriptId = "script_id";
		public const string TicketTitle = "ticket_title";
		public const string TicketCategory = "ticket_category";
		public const string TicketPriority = "ticket_priority";
		public const string TicketOwnedBy = "ticket_owned_by";
		public const string RemoveFromSelection = "remove_from_selection";
		public const string AddToSelection = "add_to_selection";
		public const string TemplateText = "template_text";
		public const string RedirectIsUrl = "redirect_is_url";
		public const string ActionFlags = "action_flags";
		/// <summary>
		/// Each add_ column here has a remove_ counterpart, for contact interest, person interest,
		/// contact selection and project. The same holds for add_to_selection and
		/// remove_from_selection above.
		/// </summary>
		public const string AddContactInterest = "add_contact_interest";
		public const string RemoveContactInterest = "remove_contact_interest";
		public const string AddPersonInterest = "add_person_interest";
		public const string RemovePersonInterest = "remove_person_interest";
		public const string AddContactSelection = "add_contact_selection";
		public const string RemoveContactSelection = "remove_contact_selection";
		public const string AddProject = "add_project";
		public const string RemoveProject = "remove_project";
		/// <summary>
		/// The task_ columns run from task_text to task_duration and are kept together.
		/// </summary>
		public const string TaskText = "task_text";
		public const string TaskIdx = "task_idx";
		public const string TaskFlags = "task_flags";
		public const string TaskAssociateId = "task_associate_id";
		public const string TaskCreatingAssociateId = "task_creating_associate_id";
		public const string TaskProject = "task_project";
		public const string TaskStart = "task_start";
		public const string TaskDuration = "task_duration";
		/// <summary>
		/// From here on, the five registered and updated column strings match those in the other
		/// audited tables of this namespace.
		/// </summary>
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	}
}
