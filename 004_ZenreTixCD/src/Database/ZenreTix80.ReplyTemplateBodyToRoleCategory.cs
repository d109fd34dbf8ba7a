/*
 * Declares the schema for five database tables: reply template bodies, reply template folders,
 * reporter list definitions, resource overrides, roles and role categories. Each private method
 * makes one CreateTable call and chains table properties, a primary key and columns onto its
 * result, in the order given. Many columns get a second name through Legacy.SetFieldNames, which
 * pairs the stored column name with a second name. The methods share no fields and return nothing,
 * so each one's whole effect is the definition it builds.
 */
using System.Collections.Generic;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// One row per reply template and language. It links to reply_template through
        /// reply_template_id and to cust_lang through language_id. It holds plain, HTML and SMS
        /// versions of the body text.
        /// </summary>
        private void CreateTableReplyTemplateBody()
        {
            // Both foreign keys default to -1 on creation, so a new row points to no template or
            // language until one is set. flags is required and starts at 0. The body, subject and
            // header strings take int.MaxValue as their length, so they have no practical size
            // limit.
            CreateTable("reply_template_body", "Contains the body of the reply templates in different languages")
                .Legacy.SetTableNames("reply_template_body", "ReplyTemplateBody")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
                    .Legacy.SetFieldNames("id", "ReplyTemplateBodyId")
                .Legacy.SetFieldNames("id", "ReplyTemplateBodyId").AddForeignKey("reply_template_id", "Links the body to a reply template", "reply_template", isInternal : true, defaultValOnCreate : -1, isCsNamed: true).Legacy.SetFieldNames("reply_template_id", "ReplyTemplateId").AddForeignKey("language_id", "Links the body to a reply template", "cust_lang", isInternal : true, defaultValOnCreate: -1, isCsNamed: true).Legacy.SetFieldNames("language_id", "LanguageId").AddInt("flags", "Identifies the status of the template body. Default, not default etc.", isRequired : true, defaultValOnCreate: 0).AddString("body_plain", "The plain text version of the body.", int.MaxValue).Legacy.SetFieldNames("body_plain", "BodyPlain").AddString("body_html", "The html version of the body.", int.MaxValue).Legacy.SetFieldNames("body_html", "BodyHtml").AddString("subject", "Subject of the outgoing message. Ignored if not needed", int.MaxValue).AddString("headers", "Additional headers. Optional", int.MaxValue).AddString("body_sms", "The sms version of the body.", int.MaxValue).Legacy.SetFieldNames("body_sms", "BodySms");
        }

        /// <summary>
        /// Folders form a tree, because parent_id is a foreign key back to reply_template_folder
        /// itself.
        /// </summary>
        private void CreateTableReplyTemplateFolder()
        {
            // CSDisplay names fullname both as the display field and as a sort or lookup field, so
            // the path-style full name, such as Foo/bar/test, is what users see rather than the
            // short name. name is required, capped at 64 characters and starts as an empty string.
            CreateTable("reply_template_folder", "This table contains entries for folders for reply templates.")
                .Legacy.SetTableNames("reply_template_folder", "ReplyTemplateFolder")
                .TableProperties.CSDisplay("", "fullname", "fullname", false)
                
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
                    .Legacy.SetFieldNames("id", "ReplyTemplateFolderId")
                .Legacy.SetFieldNames("id", "ReplyTemplateFolderId").AddForeignKey("parent_id", "The id of the parent folder of this folder. NULL or -1 of this is a toplevel folder.", "reply_template_folder", isInternal : true, defaultValOnCreate : -1, isCsNamed: true).Legacy.SetFieldNames("parent_id", "ParentId").AddString("name", "The name of this folder.", 64, isRequired : true, defaultValOnCreate : "", isCsNamed: true).AddString("description", "The description of this folder.", 255).AddInt("flags", "A bitmap for this folder.").AddString("fullname", "The full name of this folder , i.e. Foo/bar/test.", int.MaxValue);
        }

        /// <summary>
        /// Links a list source table to an OLE view and to OLEField entries.
        /// </summary>
        private void CreateTableReporterListDef()
        {
            // oleFieldKey and oleFieldName both reference OLEField, so one definition can point at
            // two different fields of the same table. listSource is required and holds at most 254
            // characters. AddRegisteredUpdated appends the standard registered and updated
            // columns.
            CreateTable("ReporterListDef", "Reporter definitions")
                .TableProperties.CodeGeneration(codegen: MDOFlags.None, hdb: HDBFlags.AllRights | HDBFlags.WcpLoadUnchanged | HDBFlags.StandardDefinition)
                .TableProperties.Replication(ReplicationFlags.SiteOwn | ReplicationFlags.MergeReplication)
                .Legacy.PrimaryKey("ReporterListDef_id", "Primary key")
                .Legacy.SetFieldNames("id", "ReporterListDefId")
                .AddForeignKey("oleViewId", "OLE View link", "OLEView", isInternal: true, isCsNamed: true)
                .AddForeignKey("oleFieldKey", "OLE Field link", "OLEField", isInternal: true, isCsNamed: true)
                .AddForeignKey("oleFieldName", "OLE Field link", "OLEField", isInternal: true, isCsNamed: true)
                .AddString("listSource", "Source table name", maxLength:254, isRequired: true).AddRegisteredUpdated();
        }

        /// <summary>
        /// Stores per-culture replacement text for named resources. The resource and its culture
        /// together identify an override.
        /// </summary>
        private void CreateTableResourceOverride()
        {
            // The clustered index on ResourceName then Culture keeps all language variants of one
            // resource next to each other. Culture allows 9 characters, which fits codes like
            // NB-NO (5). Unlike other tables, the registered and updated columns and their
            // associate links are added one by one instead of through AddRegisteredUpdated, and
            // updatedCount counts the edits.
            CreateTable("ResourceOverride", "Generic mechanism for overriding (or even defining new) text resources, in multiple languages")
                .TableProperties.Replication(ReplicationFlags.SiteOwn | ReplicationFlags.MergeReplication | ReplicationFlags.Travel)
                .Legacy.PrimaryKey("resourceoverride_id", "Primary key")
                .Legacy.SetFieldNames("id", "ResourceOverrideId")
                .Legacy.CSLang(true, systemId: "lang_element_none")
                .AddString("ResourceName", "The name of the resource, without any brackets or braces - example: SR_CONTACT", 254)
                .AddString("Culture", ".NET-style culture code, such as NB-NO or EN-UK", 9)
                .AddString("ResourceValue", "The value of the resource in the given culture", 2047)
                .AddBool("IsActive", "Is this override active")
                .AddDateTime("registered", "Registered when", null, null, null, null, null, null, true).Legacy.SetFieldNames("reg", "Registered")
                .AddForeignKey("registered_associate_id", "Registered by whom", "associate").Legacy.SetFieldNames("reg_id", "RegisteredAssociateId")
                .AddDateTime("updated", "Last updated when", null, null, null, null, null, null, true).Legacy.SetFieldNames("updated", "Updated")
                .AddForeignKey("updated_associate_id", "Last updated by whom", "associate").Legacy.SetFieldNames("update_id", "UpdatedAssociateId")
                .AddUShort("updatedCount", "Number of updates made to this record")
                .Legacy.AddClusteredIndex(true, "ResourceName", "Culture");
        }

        /// <summary>
        /// Defines the roles used for role-based security. Names and tooltips for display come from
        /// LocaleText.
        /// </summary>
        private void CreateTableRole()
        {
            // name, rank, deleted and roleType are marked with HashFlags.Value, and encryptedCheck
            // is marked with HashFlags.MustBeSame. deleted is a required ushort that marks a
            // removed role, and the row itself is kept. roleType maps 0, 1 and 2 to employee,
            // external user and anonymous. use_categories defaults to false, so user categories
            // apply unless a role opts in.
            CreateTable("Role", "User roles for role-based security, names and tooltips are in LocaleText. " +
                                "For more information regarding role based security, see http://techdoc.example")
                .TableProperties.CodeGeneration(codegen: MDOFlags.None, hdb: HDBFlags.StandardDefinition, sentry: SentryFlags.None)
                .TableProperties.Replication(ReplicationFlags.SiteOwn | ReplicationFlags.MergeReplication | ReplicationFlags.Travel)
                .Legacy.PrimaryKey("Role_id", "Primary key").Legacy.SetFieldNames("id", "RoleId")
                .AddString("name", "Visible role name", 239).SetHash(HashFlags.Value)
                .AddUShort("rank", "Sorting rank of this role in lists", isRequired: true).SetHash(HashFlags.Value)
                .AddString("tooltip", "Visible tooltip", 254)
                .AddUShort("deleted", "1 if role has been deleted (we do not actually delete)", isRequired: true).SetHash(HashFlags.Value)
                .AddEnum<RoleType>("roleType", "0 = employee, 1 = external user, 2 = anonymous", isRequired: true).SetHash(HashFlags.Value)
                .AddString("encryptedCheck", "Encrypted data, to detect unwanted changes", 254, isRequired: true).SetHash(HashFlags.MustBeSame)
                .AddRegisteredUpdated()
                .AddBool("use_categories", "Override user categories with role categories", defaultValueOnCreation: false).Legacy.SetFieldNames("use_categories", "UseCategories");
        }

        /// <summary>
        /// Links roles to categories and holds three foreign keys.
        /// </summary>
        private void CreateTableRoleCategory()
        {
            // role and category point to ej_role and ej_category, are internal and default to -1.
            // crm_role points to Role and is given no default and no internal flag, so it stays
            // unset until assigned. The description marks role as deprecated.
            CreateTable("role_category", "Category membership associated with a role")
                .Legacy.SetTableNames("role_category", "RoleCategory")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
                    .Legacy.SetFieldNames("id", "RoleCategoryId")
                .Legacy.SetFieldNames("id", "RoleCategoryId").AddForeignKey("role", "The id of the group. Deprecated.", "ej_role", isInternal : true, defaultValOnCreate : -1, isCsNamed : true)
                .AddForeignKey("category", "The id of the category.", "ej_category", isInternal : true, defaultValOnCreate: -1, isCsNamed : true)
                .AddForeignKey("crm_role", "Link to Role", "Role", isCsNamed : true).Legacy.SetFieldNames("crm_role", "CrmRole");
        }

    }
}
