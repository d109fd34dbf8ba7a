/*
 * Defines five database tables by chaining builder calls. Each private method starts from
 * CreateTable with a table name and description, sets legacy table names and an id primary key,
 * and applies CsDirectAccess. It then appends columns with AddInt, AddString, AddBool, AddDateTime
 * and AddForeignKey. A Legacy.SetFieldNames call placed after a column pairs its snake_case name
 * with a PascalCase name, and CSLang calls attach language keys. The methods share no state and
 * all return void.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Builds ejpackage_item in two statements, keeping the table builder in a local so the
        /// column chain can start from it.
        /// </summary>
        private void CreateTableEjpackageItem()
        {
            // The primary key column id is paired with the name EjpackageItemId, and the table
            // itself with EjpackageItem.
            var table =
                CreateTable("ejpackage_item",
                              "This table stores info on installed packages in the system")
                .Legacy
                .SetTableNames("ejpackage_item", "EjpackageItem")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "Primary key")
                .Legacy.SetFieldNames("id", "EjpackageItemId")
                .Legacy.SetFieldNames("id", "EjpackageItemId");

            // The ejpackage foreign key links each item to a package row, and parent_id links it
            // to another row of this same table, so items can form a tree. Per its description, -1
            // in parent_id marks a top-level item. The value -1 is also passed to ejpackage, idx,
            // domain and item_id. Only item_id, ref_name and parent_id get PascalCase names, and
            // ref_name is the one string column, capped at 255.
            table.AddForeignKey("ejpackage", "The id of the package for which this item belongs",
                                      "ejpackage", true,
                                      -1,
                                      null, null, true)
                .AddInt("idx", "The index in the package",
                                        true,
                                        -1)
                .AddInt("domain", "The domain for which this item belongs (domains are defined in PackageLib.h)",
                                        true,
                                        -1,
                                        null, null, true)
                .AddInt("item_id", "The id of the element for which this item belongs",
                                        true,
                                        -1,
                                        null, null, true).Legacy.SetFieldNames("item_id", "ItemId")
                .AddString("ref_name", "Used to reference the item in installscript",
                                        255).Legacy.SetFieldNames("ref_name", "RefName")
                .AddForeignKey("parent_id", "The parent for this package item link. -1 if this is a toplevel item link.",
                                        "ejpackage_item",
                                        true,
                                        -1,
                                        null, null, true).Legacy.SetFieldNames("parent_id", "ParentId")
                ;
        }

        /// <summary>
        /// Builds ej_role, whose columns let a role override a user's group and categories.
        /// use_user_group and use_categories are booleans. access_mask and access_values are
        /// integers passed 0 in the fourth argument, where the package item columns pass -1.
        /// </summary>
        private void CreateTableEjRole()
        {
           // name is given 255 and an empty string, while user_group is a foreign key into the
           // hierarchy table with the same true, -1, null, null, true arguments used by the other
           // foreign keys here.
           CreateTable("ej_role", "Define access rights, memberships and other properties for role user members")
               .Legacy
               .SetTableNames("ej_role", "EjRole")
               .TableProperties.CsDirectAccess()
               .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
               .Legacy.SetFieldNames("id", "EjRoleId")
               .Legacy.SetFieldNames("id", "EjRoleId")
               .AddString("name", "This is the name of the role", 255, null, "")
               .AddBool("use_user_group", "Override user user group with role",
                                       null, false).Legacy.SetFieldNames("use_user_group", "UseUserGroup")
               .AddForeignKey("user_group", "The group this user is member of ",
                                       "hierarchy",
                                       true, -1,
                                       null, null, true).Legacy.SetFieldNames("user_group", "UserGroup")
               .AddInt("access_mask", "Access mask for users using this role",
                                       null,
                                       0).Legacy.SetFieldNames("access_mask", "AccessMask")
               .AddInt("access_values", "Access values for users using this role",
                                       null,
                                       0).Legacy.SetFieldNames("access_values", "AccessValues")
               .AddBool("use_categories", "Override user categories with role categories",
                                       null, false).Legacy.SetFieldNames("use_categories", "UseCategories")
               ;
        }

        /// <summary>
        /// Builds ejscript, which adds a CSDisplay entry naming the description column. A CSLang
        /// key follows id, and each added column except long_description gets a key in the pattern
        /// lang_blogic_editScript_ plus a label for that column.
        /// </summary>
        private void CreateTableEjscript()
        {
            // body is sized int.MaxValue to hold the whole script, long_description is sized 2047,
            // and the remaining strings 255. include_id, described as a unique name for including
            // one script in another, is passed true and an empty string like include_id in
            // ejselection.
            CreateTable("ejscript", "A ejscript")
                .Legacy
                .SetTableNames("ejscript", "Ejscript")
                .TableProperties.CSDisplay("", "description", "description", false)
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "Primary key")
                .Legacy.SetFieldNames("id", "EjscriptId")
                .Legacy.CSLang(true, "lang_element_none", "")
                .AddForeignKey("hierarchy_id", "The script is inside this hierarchy folder", "hierarchy",
                                true, -1,
                                null, null, true)
                    .Legacy.CSLang(false, "lang_blogic_editScript_folder", "")
                    .Legacy.SetFieldNames("hierarchy_id", "HierarchyId")
                .AddString("description", "A description of this script", 255)
                    .Legacy.CSLang(false, "lang_blogic_editScript_description", "")
                .AddString("include_id", "A unique name used for including this script in another",
                                                255, true, "",
                                                null, null, true)
                    .Legacy.CSLang(false, "lang_blogic_editScript_includeId", "")
                    .Legacy.SetFieldNames("include_id", "IncludeId")
                .AddString("access_key", "Access key used to run this script on the customer pages", 255)
                    .Legacy.CSLang(false, "lang_blogic_editScript_accessKey", "")
                    .Legacy.SetFieldNames("access_key", "AccessKey")
                .AddString("body", "The script", int.MaxValue)
                    .Legacy.CSLang(false, "lang_blogic_editScript_scriptPane", "")
                .AddBool("html_output", "True if this script will return HTML output",
                                true, false)
                    .Legacy.CSLang(false, "lang_blogic_editScript_htmlOutput", "")
                    .Legacy.SetFieldNames("html_output", "HtmlOutput")
                .AddString("long_description", "Optional description of what this script is used for.", 2047)
                .Legacy.SetFieldNames("long_description", "LongDescription")
                ;
        }

        /// <summary>
        /// Builds ejscript_debug, holding debug session data identified by debug_id. started_at
        /// records when the session began. code_line_pos and code_run_until hold the current line
        /// and the line to run to.
        /// </summary>
        private void CreateTableEjscriptDebug()
        {
           // status is added through Legacy.AddField with DictFieldType.ejint instead of AddInt
           // and gets no PascalCase name. skip_count holds how many wait statements to pass over.
           // info, code_view and variable_view are sized int.MaxValue to hold script output, the
           // code around a breakpoint and a dump of all variables.
           CreateTable("ejscript_debug", "This table contains information when debugging an ejscript")
               .Legacy
               .SetTableNames("ejscript_debug", "EjscriptDebug")
               .TableProperties.CsDirectAccess()
               .Legacy.PrimaryKey("id", "Primary key")
               .Legacy.SetFieldNames("id", "EjscriptDebugId")
               .Legacy.SetFieldNames("id", "EjscriptDebugId")
               .AddString("debug_id", "The debugId for the session", 255)
                .Legacy.SetFieldNames("debug_id", "DebugId")
               .AddDateTime("started_at", "The timestamp of when the debug session was initiated.")
                .Legacy.SetFieldNames("started_at", "StartedAt")
               .Legacy.AddField(DictFieldType.ejint, "status", "The current status of this debug session. See EjscriptDebug")
               .AddInt("skip_count", "The number of wait-statements to skip.")
                .Legacy.SetFieldNames("skip_count", "SkipCount")
               .AddString("info", "Information saved by the running script", int.MaxValue)
               .AddString("code_view", "The chunk of code around the breakpoint", int.MaxValue)
                .Legacy.SetFieldNames("code_view", "CodeView")
               .AddInt("code_line_pos", "The current line position in the code.")
                .Legacy.SetFieldNames("code_line_pos", "CodeLinePos")
               .AddInt("code_run_until", "The line to run to in debug mode.")
                .Legacy.SetFieldNames("code_run_until", "CodeRunUntil")
               .AddString("variable_view", "A dump of all variables", int.MaxValue)
                .Legacy.SetFieldNames("variable_view", "VariableView")
               ;
        }

        /// <summary>
        /// Builds ejselection, which stores selections over a source table. ej_table names that
        /// table, and source_type and source_id identify the source. Both are passed -1, as are the
        /// foreign keys hierarchy_id and creator, which point into hierarchy and ejuser.
        /// </summary>
        private void CreateTableEjselection()
        {
           // access_level is passed 1 where other integer columns here pass -1. access_level and
           // left_menu carry the lang_element_none key. display_properties and result_config are
           // sized int.MaxValue, with result_config described as XML data, and last_count holds
           // the last result count.
           CreateTable("ejselection", "This table stores selections, dynamic groups.")
               .Legacy
               .SetTableNames("ejselection", "Ejselection")
               .TableProperties.CsDirectAccess()
               .Legacy.PrimaryKey("id", "Primary key")
               .Legacy.SetFieldNames("id", "EjselectionId")
               .AddString("name", "The name of this package", 255)
               .AddString("include_id", "A unique name used for refering to selections in scripts, url&apos;s etc.",
                                255, true, "",
                                null, null, true)
               .Legacy.SetFieldNames("include_id", "IncludeId")
               .AddString("ej_table", "The source table", 255)
               .Legacy.SetFieldNames("ej_table", "EjTable")
               .AddString("display_properties", "The display properties of this selection", int.MaxValue)
               .Legacy.SetFieldNames("display_properties", "DisplayProperties")
               .AddForeignKey("hierarchy_id", "This extra table is inside this hierarchy folder",
                                "hierarchy",
                                true, -1,
                                null, null, true)
               .Legacy.SetFieldNames("hierarchy_id", "HierarchyId")
               .AddInt("source_type", "The source type of this selection",
                                true, -1, null, null, true)
               .Legacy.SetFieldNames("source_type", "SourceType")
               .AddInt("source_id", "The id of the source we links to",
                                true, -1, null, null, true)
               .Legacy.SetFieldNames("source_id", "SourceId")
               .AddInt("access_level", "Access level for this selection",
                                true, 1)
                   .Legacy.CSLang(true, "lang_element_none", "")
                   .Legacy.SetFieldNames("access_level", "AccessLevel")
               .AddBool("left_menu", "Will this selection be listed in the left menu?")
                   .Legacy.CSLang(true, "lang_element_none", "")
                   .Legacy.SetFieldNames("left_menu", "LeftMenu")
               .AddForeignKey("creator", "The user who created this selection", "ejuser",
                                true, -1, null, null, true)
               .AddInt("last_count", "Last result count")
                   .Legacy.SetFieldNames("last_count", "LastCount")
               .AddString("result_config", @"XML data", int.MaxValue)
                .Legacy.SetFieldNames("result_config", "ResultConfig")
               ;
        }
    }
}
