/*
 * Declares two user-defined-field tables for the ZenreTix80 dictionary step through a chained
 * table builder. UDefField keeps one row per generation of each field, with its owner, type, list
 * source, target column, label and field layout, and version links. UDefFieldGL links those rows
 * to user groups, with a display line number. Each method opens a table with CreateTable, sets
 * code-generation and replication flags and the legacy primary key, then appends columns. A
 * Legacy.SetFieldNames call follows some columns to give that column a second, legacy name.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database;

/// <summary>
/// Changing released columns changes the schema that existing databases were built from.
/// </summary>
public partial class ZenreTix80 : DictionaryStep
{
    #region UDef Tables 

    /// <summary>
    /// Builds UDefField. lastVersionId is a foreign key back into UDefField, so each generation
    /// points to the row it replaced, and 0 marks a field new in that version. udefIdentity and
    /// progId carry over between generations, so they keep a field's identity across layout changes
    /// while the row id changes. Every column is added on the one chain that starts with
    /// CreateTable.
    /// </summary>
    private void CreateTableUDefField()
    {
        // Unlike UDefFieldGL, this table uses SentryFlags.AlwaysApplyTable. Its replication flags
        // are Historical and Garbage without Prototype. Each Legacy.SetFieldNames names its column
        // in the first argument, for example "ownerTable_id" to "OwnerTableId", so the extra
        // indent only shows which column it goes with. Column descriptions record value rules the
        // schema does not enforce: 0 means "enough" for label and field sizes, textLength is 0 for
        // non-text types, and a blank shortLabel falls back to fieldLabel.
        CreateTable("UDefField",
            "Definition table for user-defined fields; one row in this table corresponds to one generation of one field. " +
            "The user defined fields that are in use, and earlier versions of user defined fields. " +
            "ColumnId refers to the field type; see UDXXXSmall or UDXXXLarge for the referring ID.  " +
            "Preferences prefsection='System', prefkey='CurrentUdefVersioncontact'  (or CurrentUdefVersionperson, project, sale), " +
            "gives you the current version of user defined fields.  prefkey='AdminUdefVersion<...>' gives you the current " +
            "version that's being edited. If Current version = admin version, no editing has been done since the last Publish of user defined field was performed."
            )
            .TableProperties.CodeGeneration(
                MDOFlags.IsNone, HDBFlags.OKforTableDefGen | HDBFlags.ExperimentalOK,
                UdefFlags.IsNone, SentryFlags.AlwaysApplyTable
                )
            .TableProperties.Replication(
                ReplicationFlags.Historical | ReplicationFlags.Garbage
                )
            .Legacy.PrimaryKey("UDefField_Id")
            .Legacy.SetFieldNames("id", "UDefFieldId")
            .AddUShort("ownerTable_id", "ID of owning table (contact, person, project) - this is not the actual tableNumber, rather it's an enum", true, null, null, null, true)
                .Legacy.SetFieldNames("ownerTable_id", "OwnerTableId")
            .AddUShort("tabOrder", "Tab order value, sets the field processing sequence", true)
            .AddUShort("fieldType", "Field type: 0 = leadtext only, 1 = Edit, 2 = CheckBox, 3 = dropdown, 4 = listbox", true)
            .AddTableNumber("listTableId", "The table ID of the source table for lists: kTableAssoc, kTableContInt or whatever")
            .AddForeignKey("UDListDefinition_id", "List to use for populating dropdown or listbox", "UDListDefinition", true)
                .Legacy.SetFieldNames("UDListDefinition_id", "UDListDefinitionId")
            .AddId("columnId", "The ID of the database column this field corresponds to", true)
            .AddUShort("textLength", "Length (in characters) of a text field, 0 for other types")
            .AddString("fieldDefault", "Optional default value for String fields", 254)
            .AddBool("indexed", "Is this field indexed? 0 if no, index no. if yes")
            .AddBool("mandatory", "0 = no, 1 = yes (field must be filled out)", true)
            .AddUShort("readOnly", "0 = read/write, 1 = readonly (don't combine with mandatory  8-) )")
            .AddString("tooltip", "Optional tooltip text for this field", 254)
            .AddString("fieldLabel", "The label (lead text)", 254)
            .AddUShort("labelLeft", "X pixel coordinate of label")
            .AddUShort("labelTop", "Y pixel coordinate of label")
            .AddUShort("labelWidth", "label width in pixels, 0 = 'enough' (from font)")
            .AddUShort("labelHeight", "label height in pixels, 0 = 'enough' (from font)")
            .AddUShort("fieldLeft", "X pixel coordinate of field")
            .AddUShort("fieldTop", "Y pixel coordinate of field")
            .AddUShort("fieldWidth", "field width in pixels, 0 = 'enough' (from font)")
            .AddUShort("fieldHeight", "field height in pixels, 0 = 'enough' (from font)")
            .AddUShort("version", "Definition version number; ALL fields get new version whenever layout is updated.")
            .AddForeignKey("lastVersionId", "UDefFieldId this field had in the previous version, 0 = field is new in this version", "UDefField")
            .AddUShort("page1LineNo", "Line no on View Page 1, used if MDO flags are OFF. 0 = this field is not visible on page 1")
            .AddRegisteredUpdated()
            .AddId("udefIdentity", "Unique number used to track field identity across layout changes")
            .AddBool("hideLabel", "Hide the label if 1")
            .AddEnum<UdefJustification>("justification", "Justification - 0 = default, left, right, center")
            .AddString("progId", "Programmatic ID, for use by software that needs to find a particular field. " +
                "Carried over like udefIdentity across generations. Use a Company.Product.Field format to avoid naming conflicts; " +
                "the Company name ZenreTix is reserved.", 254)
            .AddString("formatMask", "Formatting mask, can be whatever the controls understand (currently nothing :-))", 254)
            .AddString("shortLabel", "Short name to be used in Archive headings and on page 1. If blank, the fieldLabel will be used everywhere.", 254)
            ;
    }

    /// <summary>
    /// Builds UDefFieldGL, the group link table for UDefField. Its replication flags add Prototype
    /// to the Historical and Garbage that UDefField uses. Its sentry flag is IsNone rather than
    /// AlwaysApplyTable.
    /// </summary>
    private void CreateTableUDefFieldGL()
    {
        // UDefFieldId points at one UDefField row, and UDefField rows are per generation, so a
        // link names one specific generation of a field. group_id points into UserGroup and gets
        // the legacy name GroupId. AddRegisteredUpdated is another call on the same chain even
        // though it is indented under group_id, so it adds its columns to this table as a whole.
        CreateTable("UDefFieldGL", "User group link table for UDefField, for MDO item hiding")
            .TableProperties.CodeGeneration(
                MDOFlags.IsNone, HDBFlags.OKforTableDefGen | HDBFlags.ExperimentalOK,
                UdefFlags.IsNone, SentryFlags.IsNone)
            .TableProperties.Replication(
                ReplicationFlags.Historical | ReplicationFlags.Garbage | ReplicationFlags.Prototype)
            .Legacy.PrimaryKey("UDefFieldGL_Id")
            .Legacy.SetFieldNames("id", "UDefFieldGLId")
            .AddForeignKey("UDefFieldId", "Link to field", "UDefField", true, null, null, null, true)
            .AddUShort("fieldLineNo", "Line number in display, 1, 2, 3…", true)
            .AddForeignKey("group_id", "Link to Group table", "UserGroup", true, null, null, null, true)
                .Legacy.SetFieldNames("group_id", "GroupId")
                .AddRegisteredUpdated()
            ;
    }

    #endregion
}
