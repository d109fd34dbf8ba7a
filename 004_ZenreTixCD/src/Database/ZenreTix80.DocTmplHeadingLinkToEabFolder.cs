/*
 * Defines four dictionary tables for the ZenreTix80 step: a link table that joins DocTmpl to
 * Heading, the document table that extends appointment, and the email address book tables for
 * entries and folders. Each private method makes one call to CreateTable and chains fluent calls
 * onto it that add legacy names, table properties, keys and fields. Calls that take no field name,
 * such as SetSearch and CSLang, are placed right after the field they describe, so moving a line
 * in a chain can attach a setting to the wrong field. Foreign keys tie these tables to DocTmpl,
 * Heading, ExtApp, text, appointment, the uddoc tables, dbi_agent and eab_folder itself.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using System;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Builds a pure link table: apart from its key and the registered/updated fields, each row
        /// holds only a DocTmpl id and a Heading id, so one template can be tied to many headings
        /// and one heading to many templates.
        /// </summary>
        private void CreateTableDocTmplHeadingLink()
        {
            // The MDO flags are passed as a cast number rather than named members, and replication
            // combines Down, Up and Prototype, so rows of this table travel in both directions and
            // with prototypes.
            CreateTable("DocTmplHeadingLink", "Heading link table for DocTmpl, for MDO headers", false, false, null)
               .Legacy.SetTableNames("DocTmplHL", "DocTmplHeadingLink")
               .TableProperties.CodeGeneration((MDOFlags)10, HDBFlags.CreateTables,
                                               UdefFlags.None, SentryFlags.None)
               .TableProperties.Replication(ReplicationFlags.Down | ReplicationFlags.Up | ReplicationFlags.Prototype)
               .Legacy.PrimaryKey("doctmplheadinglink_id", "Primary key")
               .Legacy.SetFieldNames("id", "DoctmplheadinglinkId")
               .Legacy.SetFieldNames("id", "DoctmplheadinglinkId")
               .AddForeignKey("doctmpl_id", "Link to DocTmpl list table", "DocTmpl", true,
                              null, null, null, true)
               .Legacy.SetFieldNames("doctmpl_id", "DocTmplId")
               .AddForeignKey("heading_id", "Link to Heading table", "Heading", true,
                              null, null, null, true)
               .Legacy.SetFieldNames("heading_id", "HeadingId")
               .AddRegisteredUpdated();
        }

        /// <summary>
        /// Builds the document table, which extends an appointment record and has no PrimaryKey
        /// call in its chain, unlike the other three tables here.
        /// </summary>
        private void CreateTableDocument()
        {
            // Four text fields (header, our_ref, your_ref, searchname) are marked SystemSearch, so
            // free-text search reaches them, while appointment_id is marked SearchIndex for
            // lookups from the owning appointment; several legacy field names differ from the new
            // ones, for example text_id was about_id and appointment_id was appnt_id.
            CreateTable("document", "Documents, this table is an extension of the Appointment table.  There is always a corresponding appointment record; the relation between appointment and document is navigable in both directions. A document-type appointment record always has a corresponding document record and a record in VisibleFor specifying who may see this.  ", false, false, null)
            .Legacy.SetTableNames("Doc", "Document")
            .TableProperties.CodeGeneration(MDOFlags.None, HDBFlags.OnlyCollections,
                                            UdefFlags.None, SentryFlags.FullTextSearch)
            .TableProperties.Replication((ReplicationFlags)60)
            .AddForeignKey("application_id", "Application this document was made with", "ExtApp", true)
            .Legacy.SetFieldNames("appl_id", "ApplicationId")
            .AddString("name", "File name", 511, true)
            .AddString("header", "Visible document name", 219, null, null, null, null, true)
            .SetSearch(SearchFlags.SystemSearch)
            .AddString("our_ref", "Our reference, searchable field from freetext search", 99, null, null, null, null, true)
            .SetSearch(SearchFlags.SystemSearch)
            .Legacy.SetFieldNames("our_ref", "OurRef")
            .AddString("your_ref", "Your reference", 99)
            .SetSearch(SearchFlags.SystemSearch)
            .Legacy.SetFieldNames("your_ref", "YourRef")
            .AddString("searchname", "Searchable name (not used?)", 99, null, null, null, null, true)
            .SetSearch(SearchFlags.SystemSearch)
            .Legacy.SetFieldNames("sname", "Searchname")
            .AddString("attention", "Attention/salutation", 99)
            .Legacy.SetFieldNames("attn", "Attention")
            .AddForeignKey("text_id", "Pointer to optional long description", "text")
            .Legacy.SetFieldNames("about_id", "TextId")
            .AddId("archiveProvider", "Document plugin id copied from the DocTmpl.autoevent_id - tells us where the document content is stored", null, null, null, null, true)
            .AddForeignKey("appointment_id", "points back to owning appointment", "appointment", null, null, false)
            .SetSearch(SearchFlags.SearchIndex)
            .Legacy.SetFieldNames("appnt_id", "AppointmentId")
            .AddRegisteredUpdated()
            .AddString("extref", "External reference (notes ID, email ID, URL, whatever) for use by document plugin in locating document content", 511, null, null, null, null, true)
            .AddForeignKey("userdef_id", "User-defined fields", "uddocsmall", null,
                    null, false, null, true)
                .Legacy.SetFieldNames("udef_id", "UserdefId")
                .AddForeignKey("userdef2_id", "User-defined fields", "uddoclarge", null,
                    null, false, null, true)
                .Legacy.SetFieldNames("udef2_id", "Userdef2Id");
        }

        /// <summary>
        /// Builds the address book entry table: each entry sits in an eab_folder through folder_id,
        /// and the dbi_* fields hold the sync state for an integration agent, namely the agent, the
        /// entry's key in the external source, the last sync and change times, and a dbi_delete
        /// marker used to pick entries to remove during a sync.
        /// </summary>
        private void CreateTableEabEntry()
        {
            // The date fields dbi_last_syncronized and dbi_last_modified default to
            // DateTime.MinValue, and the foreign keys take -1 as a default argument; CSLang
            // attaches a language key to the preceding field, with lang_element_none used for the
            // id and the dbi fields.
            this.CreateTable("eab_entry", "This table contains eab (email address book) entries, i.e. an alias (&apos;Jane Doe&apos;) and an address (&apos;jane@doe.example&apos;).", false, false, null)
            .Legacy.SetTableNames("eab_entry", "EabEntry")
            .TableProperties.CsDirectAccess()
            .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
            .Legacy.SetFieldNames("id", "EabEntryId")
            .Legacy.CSLang(true, "lang_element_none", "")
            .Legacy.SetFieldNames("id", "EabEntryId")
            .AddForeignKey("folder_id", "The id of the folder in which this entry is located.", "eab_folder", true, -1, null, null, true)
            .Legacy.CSLang(false, "lang_document_editEabEntry_folderId", "")
            .Legacy.SetFieldNames("folder_id", "FolderId")
            .AddString("name", "The name of this email address", 64, true, "", null, null, true)
            .Legacy.CSLang(false, "lang_document_editEabEntry_name", "")
            .AddString("email_address", "The actual email address.", 255)
            .Legacy.CSLang(false, "lang_document_editEabEntry_email", "")
            .Legacy.SetFieldNames("email_address", "EmailAddress")
            .AddString("sms_number", "The sms number for this person", 255)
            .Legacy.CSLang(false, "lang_document_editEabEntry_sms", "")
            .Legacy.SetFieldNames("sms_number", "SmsNumber")
            .AddForeignKey("dbi_agent_id", "Integration agent (eJournal)", "dbi_agent", true, -1, null, null, true)
            .Legacy.CSLang(true, "lang_element_none", "")
            .Legacy.SetFieldNames("dbi_agent_id", "DbiAgentId")
            .AddString("dbi_key", "The primary key for the integrated entry in the external datasource.", 255, true, "", null, null, true)
            .Legacy.CSLang(true, "lang_element_none", "")
            .Legacy.SetFieldNames("dbi_key", "DbiKey")
            .AddDateTime("dbi_last_syncronized", "Last external syncronization.", true, DateTime.MinValue, null, null, true)
            .Legacy.CSLang(true, "lang_element_none", "")
            .Legacy.SetFieldNames("dbi_last_syncronized", "DbiLastSyncronized")
            .AddDateTime("dbi_last_modified", "When the entry was last modified.", true, DateTime.MinValue, null, null, true)
            .Legacy.CSLang(true, "lang_element_none", "")
            .Legacy.SetFieldNames("dbi_last_modified", "DbiLastModified")
            .Legacy.AddField(DictFieldType.Id, "dbi_delete", "This field is used for determin which entry to delete during a synchronization")
            .Legacy.CSLang(true, "lang_element_none", "")
            .Legacy.SetFieldNames("dbi_delete", "DbiDelete");
        }

        /// <summary>
        /// Builds the folder table as a tree: folder_id refers back to eab_folder itself, and by
        /// its description a top-level folder holds NULL or -1 there.
        /// </summary>
        private void CreateTableEabFolder()
        {
            // fullname stores the whole folder path, as in Foo/bar/test, with no length limit
            // (int.MaxValue), and CSDisplay uses it for display, so nested folders show their full
            // path rather than just name.
            this.CreateTable("eab_folder", "This table contains eab (email address book) folders, used for containing email addresses.", false, false, null)
            .Legacy.SetTableNames("eab_folder", "EabFolder")
            .TableProperties.CSDisplay("", "fullname", "fullname", false)
            .TableProperties.CsDirectAccess()
            .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
            .Legacy.SetFieldNames("id", "EabFolderId")
            .Legacy.SetFieldNames("id", "EabFolderId")
            .AddForeignKey("folder_id", "The id of the parent folder for this folder. NULL or -1 if this is a toplevel folder.", "eab_folder", true, -1, null, null, true)
            .Legacy.SetFieldNames("folder_id", "FolderId")
            .AddString("name", "The folder&apos;s name.", 64, true, "", null, null, true)
            .AddString("description", "The folder&apos;s description.", 255)
            .AddString("fullname", "The full name of this category, i.e. Foo/bar/test.", int.MaxValue);
        }
    }
}
