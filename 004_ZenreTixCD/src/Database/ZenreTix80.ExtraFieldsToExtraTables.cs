/*
 * Defines the schema of three linked tables, extra_fields, extra_menus and extra_tables, inside
 * the partial ZenreTix80 dictionary step. Each private method builds one fluent chain that starts
 * at CreateTable and adds the primary key, the columns and the foreign keys, each with its
 * description. Calls placed after Legacy attach a second set of table and column names next to the
 * database names. The tables reference one another: extra_fields and extra_menus may point at
 * extra_tables, extra_tables may point back at extra_fields, and extra_menus points at itself
 * through group_id.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{

    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Declares extra_fields, the metadata row for each extra field. A row names its domain and
        /// may name two extra tables: extra_table, the table that holds it, and target_extra_table,
        /// the table it points to when the field is a relation. Both keys are declared with
        /// allowNull: true.
        /// </summary>
        private void CreateTableExtraFields()
        {
            // Most columns are followed by Legacy and SetFieldNames to give them an alternate name
            // such as FieldName or OrderPos. The name, flags and params columns get no alternate
            // name here. The params column has int.MaxValue as its length, while the other string
            // columns use fixed lengths from 64 to 2047. The flags column here is a plain AddInt,
            // whereas the other two tables declare flags as a Bitmask field.
            CreateTable("extra_fields", "This table contains entries for the extra fields in the system.")
            .Legacy
            .SetTableNames("extra_fields", "ExtraFields")
            .TableProperties.CsDirectAccess()
            .Legacy
            .PrimaryKey("id", "The primary key (auto-incremented)")
            .Legacy
            .SetFieldNames("id", "ExtraFieldsId")
            .Legacy
            .SetFieldNames("id", "ExtraFieldsId")
            .Legacy
            .AddField(DictFieldType.Enum, "domain", "Enum indicating for what table this is an extra field (ticket, customer, company, etc).")
            .AddForeignKey("extra_table", "The reference to the extra_table if this table is related to an extra_table. NULL or -1 if not set.", "extra_tables", allowNull: true)
            .Legacy
            .SetFieldNames("extra_table", "ExtraTable")
            .AddForeignKey("target_extra_table", "If this extra field is a extra table relation, then this is the id of the extra table this entry *points* to.", "extra_tables", allowNull: true)
            .Legacy
            .SetFieldNames("target_extra_table", "TargetExtraTable")
            .AddString("field_name", "The database name of this extra field.", 64)
            .Legacy
            .SetFieldNames("field_name", "FieldName")
            .AddString("name", "The name of this extra field.", 128)
            .AddString("default_value", "The default value of this extra field.", 255)
            .Legacy
            .SetFieldNames("default_value", "DefaultValue")
            .Legacy
            .AddField(DictFieldType.Enum, "type", "Enum indicating the type for this extra field (string, int, date, etc).")
            .AddInt("flags", "A bitmask for flags for this extra field.")
            .AddString("params", "A string contaning various parameters for this extra field, stored in an arbitrary format.", int.MaxValue)
            .AddInt("order_pos", "Used to order elements when listed.")
            .Legacy
            .SetFieldNames("order_pos", "OrderPos")
            .AddString("description", "Optional description of what this field is used for.", 2047);
        }

        /// <summary>
        /// Declares extra_menus, where each row is a menu entry tied to a screen enum. The entry's
        /// label, url, target and icon_url columns are each capped at 128 or 255 characters. It
        /// also has a base_program enum and an optional link to an extra table.
        /// </summary>
        private void CreateTableExtraMenus()
        {
            // The group_id key points back at extra_menus, so one menu row can name another as its
            // group. It is the only foreign key in these three tables that is declared without
            // allowNull: true. The extra_table key, by contrast, may be left null.
            CreateTable("extra_menus", "This table contains entries for the extra menus in the system.")
            .Legacy
            .SetTableNames("extra_menus", "ExtraMenus")
            .TableProperties.CsDirectAccess()
            .Legacy
            .PrimaryKey("id", "The primary key (auto-incremented)")
            .Legacy
            .SetFieldNames("id", "ExtraMenusId")
            .Legacy
            .SetFieldNames("id", "ExtraMenusId")
            .Legacy
            .AddField(DictFieldType.Enum, "screen", "Enum indicating for what screen this is an extra menu (listTicket, listCustomer, main, etc).")
            .AddString("label", "The label for this menu.", 128)
            .AddString("url", "The url for this menu.", 255)
            .AddString("target", "The target for this url.", 255)
            .AddString("icon_url", "The icon url for this menu.", 255)
            .Legacy.SetFieldNames("icon_url", "IconUrl")
            .AddString("extra_info", "Field used for various extra information depending on menu type", 255)
            .Legacy
            .SetFieldNames("extra_info", "ExtraInfo")
            .AddInt("order_pos", "Used to order elements when listed.")
            .Legacy
            .SetFieldNames("order_pos", "OrderPos")
            .Legacy
            .AddField(DictFieldType.Bitmask, "flags", "Flags")
            .Legacy
            .AddField(DictFieldType.Enum, "base_program", "Base program used in url (ticket, rms, ...)")
            .Legacy
            .SetFieldNames("base_program", "BaseProgram")
            .AddForeignKey("extra_table", "ExtraTable that the menu is connected to", "extra_tables", allowNull: true)
            .Legacy
            .SetFieldNames("extra_table", "ExtraTable")
            .AddForeignKey("group_id", "Link to extra_menus table if this menu item is to be shown in a custom menu group", "extra_menus")
            .Legacy
            .SetFieldNames("group_id", "GroupId");
        }

        /// <summary>
        /// Declares extra_tables, which holds each table's database name, display name and the
        /// headers shown when searching, viewing, creating or editing entries. Its table_name
        /// column is 64 characters, the same width as field_name in extra_fields.
        /// </summary>
        private void CreateTableExtraTables()
        {
            // The display_field, parent_field and fullname_field keys all point back at
            // extra_fields, which closes the cycle with the extra_table key declared there. The
            // hierarchy_id key is the only one given extra positional arguments, true and -1,
            // before allowNull. The three screen_chooser keys hold separate choices for viewing
            // one entry, viewing the whole table and editing.
            CreateTable("extra_tables", "This table contains entries for the extra tables in the system.")
            .Legacy
            .SetTableNames("extra_tables", "ExtraTables")
            .TableProperties.CsDirectAccess()
            .Legacy
            .PrimaryKey("id", "The primary key (auto-incremented)")
            .Legacy
            .SetFieldNames("id", "ExtraTablesId")
            .Legacy
            .SetFieldNames("id", "ExtraTablesId")
            .AddString("table_name", "The database name of this extra table.", 64)
            .Legacy
            .SetFieldNames("table_name", "ExtraTableName")
            .AddString("name", "The name of this extra table.", 128)
            .AddString("search_header", "The header when searching this table.", 255)
            .Legacy
            .SetFieldNames("search_header", "SearchHeader")
            .AddString("view_entry_header", "The header when viewing entries in this table.", 255)
            .Legacy
            .SetFieldNames("view_entry_header", "ViewEntryHeader")
            .AddString("new_entry_header", "The header when creating a new entry in this table.", 255)
            .Legacy
            .SetFieldNames("new_entry_header", "NewEntryHeader")
            .AddString("edit_entry_header", "The header when editing an entry in this table.", 255)
            .Legacy
            .SetFieldNames("edit_entry_header", "EditEntryHeader")
            .AddForeignKey("hierarchy_id", "This extra table is inside this hierarchy folder", "hierarchy", true, -1, allowNull: true)
            .Legacy
            .SetFieldNames("hierarchy_id", "HierarchyId")
            .AddString("sort_order", "The default sort_order for this extra table.", 255)
            .Legacy
            .SetFieldNames("sort_order", "SortOrder")
            .AddForeignKey("display_field", "The default field to display for this extra table.", "extra_fields", allowNull: true)
            .Legacy
            .SetFieldNames("display_field", "DisplayField")
            .Legacy
            .AddField(DictFieldType.Bitmask, "flags", "Bitmap for flags for this entry.")
            .AddForeignKey("parent_field", "If this table is hierarchically organized, then this field can contain a field which is a parent-field, creating a hierarchy.", "extra_fields", allowNull: true)
            .Legacy
            .SetFieldNames("parent_field", "ParentField")
            .AddForeignKey("fullname_field", "If this table is hierarchically organized, then this field can contain a field which will be assigned a fullname, such as &apos;Support/Hardware/Keyboards&apos;.", "extra_fields", allowNull: true)
            .Legacy
            .SetFieldNames("fullname_field", "FullnameField")
            .AddForeignKey("screen_chooser_entry", "The screen chooser to use for this extra table when viewing an entry.", "screen_chooser", allowNull: true)
            .Legacy
            .SetFieldNames("screen_chooser_entry", "ScreenChooserEntry")
            .AddForeignKey("screen_chooser_all", "The screen chooser to use for this extra table when viewing the table.", "screen_chooser", allowNull: true)
            .Legacy
            .SetFieldNames("screen_chooser_all", "ScreenChooserAll")
            .AddForeignKey("screen_chooser_edit", "The screen chooser to use for this extra table when editing the table.", "screen_chooser", allowNull: true)
            .Legacy
            .SetFieldNames("screen_chooser_edit", "ScreenChooserEdit")
            .AddString("description", "Optional description of what this table is used for", 2047);
        }
    }
}
