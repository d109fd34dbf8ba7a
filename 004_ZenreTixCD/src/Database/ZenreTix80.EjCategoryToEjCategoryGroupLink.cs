/*
 * Describes two tables for a dictionary step: a category table whose rows form a tree and a link
 * table joining categories to user groups. Each method starts with CreateTable and chains fluent
 * calls on its result to set legacy table and field names, table properties, the primary key and
 * typed fields. The link table's category foreign key targets "ej_category", the table built by
 * the first method.
 */
using ZenreTix.CD.DSL.V1.StepModel;


namespace ZenreTix.CD.Database

{
	public partial class ZenreTix80 : DictionaryStep
	{
		/// <summary>
		/// Builds the category table. Each category points at its parent through parent_id, and
		/// fullname holds the path built from the parents' names.
		/// </summary>
		private void CreateTableEjCategory()
		{

			// parent_id is a foreign key back into ej_category itself, and -1 is passed where a
			// top-level category has no parent; the description gives "norway/product A/support"
			// as a fullname. CSDisplay names fullname as the display and sort field. Per their
			// descriptions, assignment_lag (default -1) is a count of minutes, and
			// delegate_counter starts at 0 and rises by 1 on each delegation.
			CreateTable("ej_category", "This table contains categories, in which tickets are categorized. The categories are organized in a hierarchial manner.", false, false)
				.Legacy.SetTableNames("ej_category", "EjCategory")
				.TableProperties.CSDisplay("lang_tables_category", "fullname", "fullname", false)
				.TableProperties.CanHaveCSExtraFields()
				.TableProperties.CsDirectAccess()
				.Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
				.Legacy.SetFieldNames("id", "EjCategoryId")
				.Legacy.SetFieldNames("id", "EjCategoryId")
				.AddForeignKey("parent_id", "The parent category for this category. -1 if this is a toplevel category.",
				"ej_category", true, -1, default, default, true).Legacy.SetFieldNames("parent_id", "ParentId")
				.AddString("name", "The (short) name of this category. E.g. &apos;support&apos;.", 64)
				.AddForeignKey("category_master", "The user associated with this category.", "ejuser", default, default, default, default, true).Legacy.SetFieldNames("category_master", "CategoryMaster")
				.AddString("fullname", "The fullname (compiled from parents&apos; names) for this category. E.g. &apos;norway/product A/support&apos;.", 255)
				.AddInt("flags", "A bitmask representing flags for this category.").Legacy.CSLang().Legacy
				.AddField(DictFieldType.SmallInt, "delegate_method", "An integer indicating the delegation method for this category.").Legacy.CSLang().Legacy.SetFieldNames("delegate_method", "DelegateMethod")
				.AddInt("delegate_counter", "A delegate counter, incremented by 1 for every delegation", true, 0).Legacy.CSLang().Legacy.SetFieldNames("delegate_counter", "DelegateCounter")
				.AddString("external_name", "The external name for this category, used for the customer frontend.", 255).Legacy.SetFieldNames("external_name", "ExternalName").Legacy
				.AddField(DictFieldType.BitBool, "closing_status", "An integer indicating if new requests should have the &apos;close request&apos; in this category checked as default, or if the users preferences should be selected.").Legacy.CSLang().Legacy.SetFieldNames("closing_status", "ClosingStatus").Legacy
				.AddField(DictFieldType.BitBool, "msg_closing_status", "An integer indicating if new messages should have the &apos;close request&apos; in this category checked as default, or if the users preferences should be selected.").Legacy.CSLang().Legacy.SetFieldNames("msg_closing_status", "MsgClosingStatus")
				.AddInt("assignment_lag", "Number of minutes we shall override the assignment if a customer sends consecutive messages to this category", default, -1).Legacy.CSLang().Legacy.SetFieldNames("assignment_lag", "AssignmentLag")
				.AddForeignKey("reply_template", "Reply template to merge with messages posted in this category", "reply_template", default, -1, default, default, true)
				.Legacy.SetFieldNames("reply_template", "ReplyTemplate")
				.AddString("notification_email", "Comma separated list of addresses to notify when requests are redelegated to (unassigned) in this category.",
				2047).Legacy.CSLang().Legacy.SetFieldNames("notification_email", "NotificationEmail");

		}

		/// <summary>
		/// Builds a link table that joins categories to user groups, so that the members of a
		/// category can be handled in bulk through its groups.
		/// </summary>
		private void CreateTableEjCategoryGroupLink()
		{

			// Both foreign keys pass null where ej_category's parent_id passes -1. The chain ends
			// with AddRegisteredUpdated, after the two link columns.
			CreateTable("EjCategoryGroupLink", "User group link table for EjCategory, for mass handling ej_category members", false, false)
				.Legacy.SetTableNames("EjCategoryGL", "EjCategoryGroupLink")
				.Legacy.PrimaryKey("ej_categorygrouplink_id", "Primary key").Legacy.SetFieldNames("id", "EjCategorygrouplinkId")
				.Legacy.SetFieldNames("id", "EjCategorygrouplinkId")
				.AddForeignKey("ej_category_id", "Link to EjCategory list table", "ej_category", true, null, default, default, true) // Foreign key -> EjCategory table
				.Legacy.SetFieldNames("ej_category_id", "EjCategoryId")
				.AddForeignKey("group_id", "Link to Group table", "UserGroup", true, null, default, default, true) // Foreign key -> Group table
				.Legacy.SetFieldNames("group_id", "GroupId")
				.AddRegisteredUpdated();

		}



	}
}
