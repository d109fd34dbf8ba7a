/*
 * Declares four dictionary tables as chained builder calls inside the ZenreTix80 dictionary step:
 * documents, document folders, document templates, and a link table between templates and user
 * groups. Each method starts from CreateTable and adds the primary key, foreign keys, typed fields
 * and per-table properties in one chain. The tables point at each other by name: doc_document
 * references doc_folder, doc_folder references itself, and DocTmplGroupLink references DocTmpl.
 * The first two tables go through the Legacy naming calls and CsDirectAccess, while the template
 * tables set code generation and replication flags instead.
 */
namespace ZenreTix.CD.Database
{
    using System;
    using ZenreTix.CD.DSL;
    using ZenreTix.CD.DSL.V1.StepModel;

    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Defines doc_document, which places each document in a folder, ties it to an attachment
        /// and records who created and last changed it and when.
        /// </summary>
        private void CreateTableDocDocument()
        {
            // In this chain every CSLang call whose first argument is true uses lang_element_none
            // with empty text, and every call with false gives a lang_document key plus an English
            // label. Among the foreign keys, changed_by passes nulls where created_by passes true
            // and -1, so the two user references are declared differently. The description field
            // is given int.MaxValue as its length, while title and id_string are given 255.
            CreateTable("doc_document", "This table contains documents.", false).Legacy
                .SetTableNames("doc_document", "DocDocument")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "The primary key (auto-incremented)").Legacy.SetFieldNames("id", "DocDocumentId")
                    .Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("id", "DocDocumentId")
                .AddForeignKey("folder_id", "The id of the document folder this entry is located in.", "doc_folder", true, -1, null, null, true)
                    .Legacy.CSLang(false, "lang_document_editDocument_parentFolder", "Parent folder").Legacy.SetFieldNames("folder_id", "FolderId")
                .AddForeignKey("attachment_id", "The attachment.id for the attachment associated with this document.", "attachment", true, -1, null, null, true)
                    .Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("attachment_id", "AttachmentId")
                .AddString("title", "The title for the document", 255, true, "", null, null, true)
                    .Legacy.CSLang(false, "lang_document_editDocument_name", "Name")
                .AddDateTime("created_at", "When the document was created")
                    .Legacy.CSLang(false, "lang_document_viewDocument_createdAt", "Created").Legacy.SetFieldNames("created_at", "CreatedAt")
                .AddForeignKey("created_by", "Who created the document", "ejuser", true, -1, null, null, true)
                    .Legacy.CSLang(false, "lang_document_viewDocument_createdBy", "Created by").Legacy.SetFieldNames("created_by", "CreatedBy")
                .AddDateTime("last_changed", "When the document last was changed")
                    .Legacy.CSLang(false, "lang_document_viewDocument_lastChanged", "Last changed").Legacy.SetFieldNames("last_changed", "LastChanged")
                .AddForeignKey("changed_by", "Who last changed the document", "ejuser", null, null, null, null, true)
                    .Legacy.CSLang(false, "lang_document_viewDocument_changedBy", "Last changed by").Legacy.SetFieldNames("changed_by", "ChangedBy")
                .Legacy.AddField(DictFieldType.Enum, "status", "The status of the document")
                    .Legacy.CSLang(true, "lang_element_none", "")
                .Legacy.AddField(DictFieldType.Enum, "access_level", "The access level of the document")
                    .Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("access_level", "AccessLevel")
                .AddString("description", "A descriptive text for the document", int.MaxValue)
                    .Legacy.CSLang(false, "lang_document_viewDocument_description", "Description")
                .AddString("id_string", "A field for an id_string which may be used to access the document", 255, true, "")
                    .Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("id_string", "IdString")
                ;
        }

        /// <summary>
        /// Defines doc_folder, a folder tree in which each row names its parent through folder_id
        /// and carries a stored full path.
        /// </summary>
        private void CreateTableDocFolder()
        {
            // CSDisplay names fullname before that field is added at the end of the chain, so the
            // two must keep the same name. Going by the descriptions, folder_id refers back to
            // this same table to build the hierarchy, and the -1 passed after the target table
            // matches the value the description gives for a root folder. For example, a folder
            // titled test under bar under Foo would store Foo/bar/test in fullname.
            // inherited_access_level is kept next to access_level to hold the lowest level along
            // the parent chain.
            CreateTable("doc_folder", "A document folder.", false).Legacy
                .SetTableNames("doc_folder", "DocFolder")
                .TableProperties.CSDisplay("", "fullname", "fullname", hierarchical: false)
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "The primary id (auto-incremented)").Legacy.SetFieldNames("id", "DocFolderId").Legacy.SetFieldNames("id", "DocFolderId")
                .AddForeignKey("folder_id", "The parent folder. -1 if this is a root folder.", "doc_folder", true, -1, null, null, true).Legacy.SetFieldNames("folder_id", "FolderId")
                .AddString("title", "The title of the folder", 255, true, "", null, null, true)
                .AddDateTime("created_at", "When the folder was created.").Legacy.SetFieldNames("created_at", "CreatedAt")
                .AddForeignKey("created_by", "The used who created the folder.", "ejuser", null, null, null, null, true).Legacy.SetFieldNames("created_by", "CreatedBy")
                .Legacy.AddField(DictFieldType.Enum, "status", "The status of the folder.")
                .Legacy.AddField(DictFieldType.Enum, "access_level", "The access level for the folder").Legacy.SetFieldNames("access_level", "AccessLevel")
                .Legacy.AddField(DictFieldType.Enum, "inherited_access_level", "The lowest access level for this folder or any parent").Legacy.SetFieldNames("inherited_access_level", "InheritedAccessLevel")
                .AddString("fullname", "The full name of this category, i.e. Foo/bar/test.", int.MaxValue)
                ;
        }

        /// <summary>
        /// Defines the DocTmpl list table, which describes the templates offered when a new
        /// document is written.
        /// </summary>
        private void CreateTableDocTmpl()
        {
            // The MDO flags allow Add and Edit, the HDB flags allow Create, Update and Delete,
            // Udef and Sentry are None, and replication covers insert, update and delete.
            // DocTmplGroupLink uses these same settings. Most string fields are limited to 239
            // characters, but mimeType is limited to 254. record_type, direction,
            // defaultPublishType and quoteDocType are typed through enum generics, while saveInDb
            // and accelerator are plain unsigned shorts. intentId is a foreign key to Intent.
            // loadTemplateFromPlugin is a plain int that its description treats as a plugin id
            // when nonzero, not a declared foreign key.
            CreateTable("DocTmpl", "DocTmpl list table. Describes templates available for writing new documents.")
                .TableProperties.CodeGeneration(MDOFlags.Add | MDOFlags.Edit, HDBFlags.Create | HDBFlags.Update | HDBFlags.Delete, UdefFlags.None, SentryFlags.None)
                .TableProperties.Replication(ReplicationFlags.Insert | ReplicationFlags.Update | ReplicationFlags.Delete)
                .Legacy.PrimaryKey("DocTmpl_id", "Primary key").Legacy.SetFieldNames("id", "DocTmplId")
                .AddMDO()
                .AddString("filename", "Relative to TemplatePath in SOARC. Plugin specific extref in other doc archives. i.e. Google document URL or Notes id.", 239, true)
                .AddId("autoevent_id", "Document plugin id - where the documents generated from this template are to be stored. Copied to the document.archiveProvider when document is created.").Legacy.SetFieldNames("autoevent_id", "AutoeventId")
                .AddEnum<DocTmplType>("record_type", "1 = app, 2 = doc, 3 = email, 4 = fax, 5 = phone, 6 = todo - see EAppntRecordTypes", true).Legacy.SetFieldNames("record_type", "RecordType")
                .AddEnum<DocTmplDirection>("direction", "1 = incoming, 2 = outgoing, see EAppntDirection")
                .AddUShort("saveInDb", "1 = save document records in DB; otherwise not.")
                .AddString("default_oref", "Processed via tag substitution to give document reference", 239).Legacy.SetFieldNames("default_oref", "DefaultOref")
                .AddString("regkey_open", "Registry key to use for Open, if blank, we simply ask Windows to do the operation for us", 239).Legacy.SetFieldNames("regkey_open", "RegkeyOpen")
                .AddString("regkey_edit", "Registry key to use for Edit; if blank, we simply ask Windows to do the operation for us", 239).Legacy.SetFieldNames("regkey_edit", "RegkeyEdit")
                .AddString("regkey_print", "Registry key to use for Print; if blank, we simply ask Windows to do the operation for us", 239).Legacy.SetFieldNames("regkey_print", "RegkeyPrint")
                .AddUShort("accelerator", "Accelerator key code for this template")
                .AddRegisteredUpdated()
                .AddEnum<PublishType>("defaultPublishType", "Should documents based on this template be published=true? Default state of publish flag on documents.")
                .AddForeignKey("intentId", "What is the intention of this document (used by SAINT)", "Intent")
                .AddString("mimeType", "The MIME type, for Web/Browser use of documents of this type", 254)
                .AddInt("loadTemplateFromPlugin", "If nonzero, then this is the ID of the document plugin that should supply the template document file, instead of the default so_arc/template")
                .AddEnum<DocTmplQuoteType>("quoteDocType", "The role this document plays in the Quote system, if any")
                ;
        }

        /// <summary>
        /// Defines DocTmplGroupLink, in which each row pairs one template with one user group so
        /// the template can be hidden as an MDO item.
        /// </summary>
        private void CreateTableDocTmplGroupLink()
        {
            // SetTableNames gives this table the short name DocTmplGL. Both doctmpl_id and
            // group_id are foreign keys passed true with the same trailing arguments, and the
            // table carries no other fields besides the registered and updated columns from
            // AddRegisteredUpdated.
            CreateTable("DocTmplGroupLink", "User group link table for DocTmpl, for MDO item hiding").Legacy
                .SetTableNames("DocTmplGL", "DocTmplGroupLink")
                .TableProperties.CodeGeneration(MDOFlags.Add | MDOFlags.Edit, HDBFlags.Create | HDBFlags.Update | HDBFlags.Delete, UdefFlags.None, SentryFlags.None)
                .TableProperties.Replication(ReplicationFlags.Insert | ReplicationFlags.Update | ReplicationFlags.Delete)
                .Legacy.PrimaryKey("doctmplgrouplink_id", "Primary key").Legacy.SetFieldNames("id", "DoctmplgrouplinkId").Legacy.SetFieldNames("id", "DoctmplgrouplinkId")
                .AddForeignKey("doctmpl_id", "Link to DocTmpl list table", "DocTmpl", true, null, null, null, true).Legacy.SetFieldNames("doctmpl_id", "DocTmplId")
                .AddForeignKey("group_id", "Link to Group table", "UserGroup", true, null, null, null, true).Legacy.SetFieldNames("group_id", "GroupId")
                .AddRegisteredUpdated()
                ;
        }
    }
}
