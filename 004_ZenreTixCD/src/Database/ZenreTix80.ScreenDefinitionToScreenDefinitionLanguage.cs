/*
 * Defines the database tables behind configurable screens: a parent screen_definition table and
 * four child tables (actions, elements, hidden variables and language texts). Each child table
 * points back to the parent through a foreign-key column named screen_definition. Each private
 * method makes one CreateTable call and chains builder calls onto its result. Tables and most
 * fields get a legacy name pair through SetTableNames or SetFieldNames, giving each lower-case
 * name a matching camel-cased one. The methods return nothing and hold no state of their own; they
 * only register definitions through CreateTable.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Builds the parent table. A row holds a screen's name, an id_string for reaching the
        /// screen, its hierarchy folder, an optional key, a layout enum, four script bodies, a
        /// navigation-warning flag and a free-text description.
        /// </summary>
        private void CreateTableScreenDefinition()
        {
            // CSLang is given no field name, so its place in the chain is the only thing linking
            // it to a field; keep each CSLang directly after the Add or PrimaryKey call it belongs
            // to when reordering. The four script fields use int.MaxValue as their length, so
            // their text is not capped at 255 like name, id_string and screen_key, or at 2047 like
            // description. The hierarchy foreign key is the only field here that names another
            // table, hierarchy.
            CreateTable("screen_definition", "A configurable screen")
            //OLD
            .Legacy.SetTableNames("screen_definition", "ScreenDefinition")
            .TableProperties.CsDirectAccess()
            //Field: id
            .Legacy.PrimaryKey("id", "Primary key").Legacy.SetFieldNames("id", "ScreenDefinitionId")
            .Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("id", "ScreenDefinitionId")
            //Field: name
            .AddString("name", "A field for entering the name of this entry", 255, true, "").Legacy.CSLang(false, "lang_blogic_editScreenDefinition_name", "")
            //Field: id_string
            .AddString("id_string", "A field for an id_string which may be used to access the screen", 255, true, "").Legacy.CSLang(false, "lang_blogic_editScreenDefinition_idString", "").Legacy.SetFieldNames("id_string", "IdString")
            //Field: HierarchyId
            .AddForeignKey("hierarchy_id", "The screen definition is inside this hierarchy folder", "hierarchy", true, -1, null, null, true).Legacy.CSLang(false, "lang_blogic_editScreenDefinition_folder", "").Legacy.SetFieldNames("hierarchy_id", "HierarchyId")
            //Field: screen_key
            .AddString("screen_key", "This field holds the authentication key if used", 255, true, "").Legacy.CSLang(false, "lang_blogic_editScreenDefinition_screenKey", "").Legacy.SetFieldNames("screen_key", "ScreenKey")
            //Field: layout_model
            .Legacy.AddField(DictFieldType.Enum, "layout_model", "An enum for which layout model this screen is using.", null, null, (short)0).Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("layout_model", "LayoutModel")
            //Field load_script_body
            .AddString("load_script_body", "The ejscript to execute the first time this screen is loaded, e.g. for form loading", int.MaxValue).Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("load_script_body", "LoadScriptBody")
            //Field load_post_cgi_script_body
            .AddString("load_post_cgi_script_body", "The ejscript to execute after setFromCgi, e.g. when the page is submitted", int.MaxValue).Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("load_post_cgi_script_body", "LoadPostCgiScriptBody")
            //Field load_final_script_body
            .AddString("load_final_script_body", "The ejscript to execute just before the page is printed, after button/action scripts have been run", int.MaxValue).Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("load_final_script_body", "LoadFinalScriptBody")
            //Field creation_script
            .AddString("creation_script", "The script used at the top of all other creation scripts on this page", int.MaxValue).Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("creation_script", "CreationScript")
            //Field warn_on_navigate
            .AddBool("warn_on_navigate", "Decides if user will get a warning if he accidentally navigates away from unsaved changes for this screen", true, true).Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("warn_on_navigate", "WarnOnNavigate")
            //Field description
            .AddString("description", "Optional description of what this screen is used for", 2047);
        }

        /// <summary>
        /// Builds the per-button action table. Each row ties one button name on one screen to a
        /// script body to run and a do_check flag. The description of do_check says that, when set,
        /// check() runs before the button.
        /// </summary>
        private void CreateTableScreenDefinitionAction()
        {
            // The row carries two script sources: an ejscript foreign key into the ejscript table,
            // described as deprecated, and the inline ejscript_body string with no practical
            // length cap. This chain has no CSLang calls, so none of its fields gets a language
            // key.
            CreateTable("screen_definition_action", "An action to perform for a certain button in an screen")
            //OLD
            .Legacy.SetTableNames("screen_definition_action", "ScreenDefinitionAction")
            .TableProperties.CsDirectAccess()
            //Field: id
            .Legacy.PrimaryKey("id", "Primary key").Legacy.SetFieldNames("id", "ScreenDefinitionActionId")
            .Legacy.SetFieldNames("id", "ScreenDefinitionActionId")
            //Field: screen_definition_id
            .AddForeignKey("screen_definition", "The screen-definition this element belongs to", "screen_definition", null, null, null, null, true).Legacy.SetFieldNames("screen_definition", "ScreenDefinition")
            //Field: button
            .AddString("button", "The name of the button triggering this action", 255)
            //Field: ejscript
            .AddForeignKey("ejscript", "Deprecated. The ejscript to execute if this is a form which is posted", "ejscript", null, null, null, null, true)
            //Field: ejscript_body
            .AddString("ejscript_body", "The script to execute for this button/action", int.MaxValue).Legacy.SetFieldNames("ejscript_body", "EjscriptBody")
            //Field: do_check
            .AddBool("do_check", "If set, then run check() before executing button (making sure values in form fields are ok)").Legacy.SetFieldNames("do_check", "DoCheck");
        }

        /// <summary>
        /// Builds the element table. Each row is one named element of a screen, with an
        /// element_type enum, a creation script, an order_pos integer for sorting, a base_table
        /// name for profile configuration and a hide flag.
        /// </summary>
        private void CreateTableScreenDefinitionElement()
        {
            //TABLE: An element in a configurable screen
            CreateTable("screen_definition_element", "An element in a configurable screen")
            .Legacy.SetTableNames("screen_definition_element", "ScreenDefinitionElement")
            .TableProperties.CsDirectAccess()

            //Field: id
            .Legacy.PrimaryKey("id", "Primary key").Legacy.SetFieldNames("id", "ScreenDefinitionElementId")
            .Legacy.SetFieldNames("id", "ScreenDefinitionElementId")
            //Field: name
            .AddString("name", "A name (handle) for this element.", 255)
            //Field: screen_definition_id
            .AddForeignKey("screen_definition", "The screen-definition this element belongs to", "screen_definition", null, null, null, null, true).Legacy.SetFieldNames("screen_definition", "ScreenDefinition")
            //Field: element_type
            .Legacy.AddField(DictFieldType.Enum, "element_type", "An enum for which HtmlElement type this is.", null, null, (short)0).Legacy.SetFieldNames("element_type", "ElementType")
            //Field: description
            .AddString("description", "A description of this field", 255)
            //Field: creation_script
            .AddString("creation_script", "The script used to create this element", int.MaxValue).Legacy.SetFieldNames("creation_script", "CreationScript")
            //Field: order_pos
            .AddInt("order_pos", "The sorted position of this screen in this chooser").Legacy.SetFieldNames("order_pos", "OrderPos")
            //Field: base_table
            .AddString("base_table", "Name of the table used as a base for element profile configuration", 255).Legacy.SetFieldNames("base_table", "BaseTable")
            //Field: hide
            .AddBool("hide", "If TRUE the element will be hidden from the user", true, false);
        }

        /// <summary>
        /// Builds the hidden-variable table. It lists, per screen, the names of variables to keep.
        /// </summary>
        private void CreateTableScreenDefinitionHidden()
        {
            // Apart from id and the parent link, the only field is variable. A screen with several
            // hidden variables therefore gets several rows that share the same screen_definition
            // value, each holding one name of at most 255 characters.
            CreateTable("screen_definition_hidden", "The name of a hidden variable to keep for this screen")
            //OLD
            .Legacy.SetTableNames("screen_definition_hidden", "ScreenDefinitionHidden")
            .TableProperties.CsDirectAccess()
            //Field: id
            .Legacy.PrimaryKey("id", "Primary key").Legacy.SetFieldNames("id", "ScreenDefinitionHiddenId")
            .Legacy.SetFieldNames("id", "ScreenDefinitionHiddenId")
            //Field: screen_definition_id
            .AddForeignKey("screen_definition", "The screen-definition this element belongs to", "screen_definition", null, null, null, null, true).Legacy.SetFieldNames("screen_definition", "ScreenDefinition")
            //Field: variable
            .AddString("variable", "The name of the variable to keep", 255);
        }

        /// <summary>
        /// Builds the table of custom language texts for screens. Each row pairs a language code
        /// and a variable name with the text to use for one screen.
        /// </summary>
        private void CreateTableScreenDefinitionLanguage()
        {
            // The language field is capped at 5 characters, enough for the two-letter codes such
            // as no and en named in its description. variable_name is limited to 255, while
            // variable_value uses int.MaxValue so long texts fit. No CSLang calls appear here
            // either.
            CreateTable("screen_definition_language", "Custom language variables used for screens")
            //OLD
            .Legacy.SetTableNames("screen_definition_language", "ScreenDefinitionLanguage")
            .TableProperties.CsDirectAccess()
            //Field: id
            .Legacy.PrimaryKey("id", "Primary key").Legacy.SetFieldNames("id", "ScreenDefinitionLanguageId")
            .Legacy.SetFieldNames("id", "ScreenDefinitionLanguageId")
            //Field: screen_definition_id
            .AddForeignKey("screen_definition", "The screen-definition this element belongs to", "screen_definition", null, null, null, null, true).Legacy.SetFieldNames("screen_definition", "ScreenDefinition")
            //Field: language
            .AddString("language", "Language &apos;no&apos;, &apos;en&apos;, etc", 5)
            //Field: variable_name
            .AddString("variable_name", "Variable name", 255).Legacy.SetFieldNames("variable_name", "VariableName")
            //Field: variable_value
            .AddString("variable_value", "Variable value", int.MaxValue).Legacy.SetFieldNames("variable_value", "VariableValue");
        }
    }
}
