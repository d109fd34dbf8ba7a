/*
 * Declares seven tables for the ZenreTix80 dictionary step, with one private method per table.
 * Each method builds its table through a single fluent chain: CreateTable returns a builder, and
 * every later call in the chain (TableProperties, Legacy, Add…, AddIndex) adds to that same table.
 * The methods share no state and none calls another. Legacy.SetFieldNames calls name the field
 * they rename, so that first argument has to stay in step with the field name given to its Add
 * call.
 */
using System;

using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    /// <summary>
    /// Version Step 1.0
    /// </summary>
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Declares the attachment table, which holds only metadata; the file bytes sit on disk
        /// under a name derived from the id primary key.
        /// </summary>
        private void CreateTableAttachment()
        {
            // The four dbi_ fields carry explicit defaults: -1 for the dbi_agent foreign key, an
            // empty string for dbi_key, and DateTime.MinValue for both timestamps. So a row
            // created without integration data still gets a defined value in each of them.
            CreateTable("attachment", "This table contains metadata for attachments. The actual attachments are stored directly on disk, with filenames based on the the primary key for this table.", false, false).
                Legacy.SetTableNames("attachment", "Attachment").
                TableProperties.CSDisplay("", "name", "name", false).
                TableProperties.CsDirectAccess().
                Legacy.PrimaryKey("id", "The primary key (auto-incremented)").
                Legacy.SetFieldNames("id", "AttachmentId")
                .AddString("content_type", "The content type for the attachment (e.g. &apos;applaction/octet-stream&apos; or &apos;application/vnd.openxmlformats-officedocument.wordprocessingml.document&apos;).", 255).Legacy.SetFieldNames("content_type", "ContentType")
                .AddString("name", "The filename for the attachment.", 255)
                .AddInt("att_size", "The size (in bytes) for the attachment.").Legacy.SetFieldNames("att_size", "AttSize")
                .AddString("auth_key", "The key used for authenticating access to this attachment.", 255).Legacy.SetFieldNames("auth_key", "AuthKey")
                .AddString("charset", "The charset if this is a text attachment", 255)
                .AddForeignKey("dbi_agent_id", "Integration agent (eJournal)", "dbi_agent", true, -1, null, null, true, null).Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("dbi_agent_id", "DbiAgentId")
                .AddString("dbi_key", "The primary key for the integrated entry in the external datasource.", 255, true, "", null, null, true, null).Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("dbi_key", "DbiKey")
                .AddDateTime("dbi_last_syncronized", "Last external syncronization.", true, DateTime.MinValue, null, null, true, null, null).Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("dbi_last_syncronized", "DbiLastSyncronized")
                .AddDateTime("dbi_last_modified", "When the entry was last modified.", true, DateTime.MinValue, null, null, true, null, null).Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("dbi_last_modified", "DbiLastModified")
                ;
        }

        /// <summary>
        /// Declares AudienceConfig, which holds name/value configuration rows owned by one
        /// AudienceLayout row.
        /// </summary>
        private void CreateTableAudienceConfig()
        {
            // configValue is capped at 239 characters, so a longer value is split over several
            // rows that share configName, with seqno ordering the pieces. For example, a
            // 500-character value needs three rows (239 + 239 + 22).
            CreateTable("AudienceConfig", "Configuration data for Audience core and webparts", false, false).
                Legacy.PrimaryKey("AudienceConfig_id", "Primary key").
                Legacy.SetFieldNames("id", "AudienceConfigId")
                .AddForeignKey("audienceLayoutId", "The name of the installed instance of Audience - must match the web.config file", "AudienceLayout", true, null, null, null, true, null)

                .AddString("configName", "The name of the configuration parameter", 239, true)
                .AddString("configValue", "The value of the configuration parameter", 239, true)
                .AddUShort("seqno", "Sequence number, for chaining multiple records in case the value is too long", true)
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Declares AudienceLayout, which is referenced by the audienceLayoutId foreign keys in
        /// AudienceConfig and AudienceLayoutLink.
        /// </summary>
        private void CreateTableAudienceLayout()
        {
            // instanceLayout is limited to 2047 characters for the whole serialized layout. Unlike
            // AudienceConfig, this table has no sequence field for splitting a longer value across
            // rows.
            CreateTable("AudienceLayout", "One layout (of webparts and other stuff) for an audience instance", false, false).
                Legacy.PrimaryKey("AudienceLayout_id", "Primary key").
                Legacy.SetFieldNames("id", "AudienceLayoutId")
                .AddString("instanceName", "The name of the installed instance of Audience - must match the web.config file", 239, true, null, null, null, null, true)
                .AddString("instanceLayout", "The layout, as a serialized string via the Provider architecture", 2047, true)
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Declares AudienceLayoutLink, which ties a layout to a record in any other table rather
        /// than to one fixed table.
        /// </summary>
        private void CreateTableAudienceLayoutLink()
        {
            // The target is addressed by a table number plus a record id instead of by a foreign
            // key, so one column pair can point into different tables. The index on (targetTable,
            // targetRecord) serves lookups that start from the target record.
            CreateTable("AudienceLayoutLink", "Link between an audience layout and some target grouping table - might be Role or Category", false, false).
                Legacy.PrimaryKey("AudienceLayoutLink_id", "Primary key").
                Legacy.SetFieldNames("id", "AudienceLayoutLinkId")
                .AddForeignKey("audienceLayoutId", "The name of the installed instance of Audience - must match the web.config file", "AudienceLayout", true, null, null, null, true, null)

                .AddTableNumber("targetTable", "Table number of target table - entity that the layout is valid for", true)
                .AddRecordId("targetRecord", "ID of record in target table that this layout is valid for", true)
                .AddString("comment", "A possible user comment when making this link", 254)
                .AddRegisteredUpdated()
                .AddIndex(new string[] { "targetTable", "targetRecord" })
                ;
        }

        /// <summary>
        /// Declares AudienceVisibility, where each row makes one source record visible under the
        /// control of another record; both records are given as a table number plus a record id.
        /// </summary>
        private void CreateTableAudienceVisibility()
        {
            // Both column pairs get their own index, so rows can be found from the source side or
            // from the controlling side. constraintEnabled lets a row stay stored while inactive.
            // The table uses ReplicationFlags.ViaPoints, the same flag as BaseTZLocation.
            CreateTable("AudienceVisibility", "How projects (or whatever) should be made visible in audience", false, false).
                TableProperties.Replication(ReplicationFlags.ViaPoints).
                Legacy.PrimaryKey("AudienceVisibility_id", "Primary key").
                Legacy.SetFieldNames("id", "AudienceVisibilityId")
                .AddTableNumber("sourceTable", "Source table, only table 'project' valid in Audience for Six", true)
                .AddRecordId("sourceRecord", "Record ID in source table. This is the record to be made visible", true)
                .AddTableNumber("controllingTable", "The table that controls visibility of the source record", true)
                .AddRecordId("controllingRecord", "The record in the controlling table that defines visibility of the source record", true)
                .AddBool("constraintEnabled", "If 1, this visibility constraint is enabled; otherwise it is there for the record, but not active", true)
                .AddString("comment", "A possible user comment", 254)
                .AddId("extraInfo", "Extra info value")
                .AddRegisteredUpdated()
                .AddIndex(new string[] { "sourceTable", "sourceRecord" })
                .AddIndex(new string[] { "controllingTable", "controllingRecord" })
                ;
        }

        /// <summary>
        /// Declares autosave, which stores saved raw text as one row per save, tagged by index_id
        /// and by the content_type enum value.
        /// </summary>
        private void CreateTableAutosave()
        {
            // index_id defaults to -1 and content_type to 0. data is given int.MaxValue as its
            // length, so the text has no practical size cap, unlike the 255-character string
            // fields elsewhere in this class.
            CreateTable("autosave", "Autosaved text clobs from ejscript and emarketeer messages", false, false).
                Legacy.SetTableNames("autosave", "Autosave").
                TableProperties.CsDirectAccess().
                Legacy.PrimaryKey("id", "The primary key (auto-incremented)").
                Legacy.SetFieldNames("id", "AutosaveId")
                .AddInt("index_id", "Index id of element that&apos;s autosaved", true, -1, null, null, true, null).Legacy.SetFieldNames("index_id", "IndexId")
                .AddInt("content_type", "The enum used as identificator", true, 0).Legacy.SetFieldNames("content_type", "ContentType")
                .AddDateTime("created_at", "When the autosave was saved.").Legacy.SetFieldNames("created_at", "CreatedAt")
                .AddString("data", "The rawtext of the autosave.", int.MaxValue)
            ;
        }
        /// <summary>
        /// Declares BaseTZLocation, whose rows pick a TZLocation as the database's time zone
        /// location from the validFrom moment onward, per databaseId.
        /// </summary>
        private void CreateTableBaseTZLocation()
        {
            // This is the only table here with a CodeGeneration setting, and it passes
            // HDBFlags.IncludeSkipMissingTables. The AddId for databaseId holds an id from another
            // table by value; it is not a declared foreign key.
            CreateTable("BaseTZLocation", "Time zone location for the database (how tz-related datetimes should be stored in the database)", false, false).
                TableProperties.
                    CodeGeneration(MDOFlags.None, HDBFlags.IncludeSkipMissingTables, UdefFlags.None, SentryFlags.None).
                TableProperties.
                    Replication(ReplicationFlags.ViaPoints).
                Legacy.PrimaryKey("BaseTZLocation_id", "Primary key").
                Legacy.SetFieldNames("id", "BaseTZLocationId")
                .AddForeignKey("TZLocation_id", "Country that this timezone location is defined for", "TZLocation", true).Legacy.SetFieldNames("TZLocation_id", "TZLocationId")
                .AddDateTime("validFrom", "When is this tzLocation valid from, as THE database timezonelocation", true)
                .AddId("databaseId", "Actually travelcurrent.current_id, the id of the database this basetimezonelocation is meant for", true)
                .AddString("description", "Descriptive text", 254, true)
                .AddRegisteredUpdated()
                ;
        }
    }
}
