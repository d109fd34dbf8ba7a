/*
 * Declares five tables for the schema dictionary through a fluent builder. Each private method
 * starts with CreateTable and chains calls that set legacy table and field names, code-generation
 * and replication flags, the primary key, the columns and foreign keys, plus indexes for
 * relations. The tables form two groups: relation definitions with their heading links, allowed
 * table pairs and actual relation instances, and reply templates with their many-to-many
 * attachment links. The methods don't call each other, and each chain ends with a semicolon,
 * discarding whatever the builder returns.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;
using ZenreTix.CD.DSL.Implementation;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Declares a link table pairing a relation definition with a Heading row. Both foreign
        /// keys are marked mandatory, so each row names exactly one definition and one heading.
        /// </summary>
        private void CreateTableRelationDefinitionHeadingLink()
        {
            // The flags request a generated mapper over the generic MDO and a read-write
            // primary-key HDB layer. Replication allows rows to be registered and received.
            CreateTable("RelDefHeadingLink", "Heading link table for RelDef, for MDO headers", false, false)
			.Legacy.SetTableNames("RelDefHL", "RelationDefinitionHeadingLink")

			/* PROPERTIES */
			.TableProperties.CodeGeneration(MDOFlags.GenerateMapper | MDOFlags.UseGenericMDO, HDBFlags.PrimaryKey | HDBFlags.ReadWrite, UdefFlags.None, SentryFlags.None)
			.TableProperties.Replication(ReplicationFlags.DirectionRegAndRecvOnly | ReplicationFlags.AllowReg)

			/* COMMENTS */
			.Legacy.PrimaryKey("reldefheadinglink_id", "Primary key").Legacy.SetFieldNames("id", "ReldefheadinglinkId")

			/* FIELDS */
			.Legacy.SetFieldNames("id", "ReldefheadinglinkId").AddForeignKey("reldef_id", "Link to RelDef list table", "relationdefinition", true, _mandatory: true).Legacy.SetFieldNames("reldef_id", "ReldefId")
			.AddForeignKey("heading_id", "Link to Heading table", "Heading", true, _mandatory: true).Legacy.SetFieldNames("heading_id", "HeadingId")
			.AddRegisteredUpdated()
            ;
        }

        /// <summary>
        /// Declares the table of actual relation rows. Source and destination are not foreign keys
        /// but a table number plus a record id each, so one table can link records of any two
        /// tables. Only reldef_id is a foreign key, tying each row to its definition, and reversed
        /// records whether the row runs against that definition's direction.
        /// </summary>
        private void CreateTableRelations()
        {
            // Each of the two indexes pairs a table number and record id with reversed, so a
            // lookup can start from either end. For example, finding every relation touching one
            // record takes one search on the source index and one on the destination index. No MDO
            // flags are set here, and replication marks the table as a Registrator rather than the
            // AllowReg the other relation tables use.
            CreateTable("relations", "Instance of a relation, in principle between any two records, as long as they are defined in RelationDefinition. All instances of relations are held in this table; their definitions are in the RelDef table (RelDef + RelTarg define which relations you can have, this table contains the relations the user has actually entered). From 6.1 all links between appointments, sales and documents are also stored in this tabel.", false, false)
			.Legacy.SetTableNames("Rel", "Relations")

			/* PROPERTIES */
            .TableProperties.CodeGeneration(MDOFlags.None, HDBFlags.PrimaryKey | HDBFlags.UdefProgID, UdefFlags.None, SentryFlags.Frequency)
            .TableProperties.Replication(ReplicationFlags.Registrator | ReplicationFlags.DirectionRegAndRecvOnly)

			/* COMMENTS */
			.Legacy.PrimaryKey("relation_id", "Primary key").Legacy.SetFieldNames("id", "RelationId")

			/* FIELDS */
			.Legacy.SetFieldNames("id", "RelationId").AddForeignKey("reldef_id", "Reference to definition", "relationdefinition", true, _mandatory: true).Legacy.SetFieldNames("reldef_id", "ReldefId")
			.AddTableNumber("source_table", "Actual source table", true, mandatory: true).Legacy.SetFieldNames("source_table", "SourceTable")
			.AddRecordId("source_record", "Actual source record", true, mandatory: true).Legacy.SetFieldNames("source_record", "SourceRecord")
			.AddTableNumber("destination_table", "Actual target table", true, mandatory: true).Legacy.SetFieldNames("destination_table", "DestinationTable")
			.AddRecordId("destination_record", "Actual target record", true, mandatory: true).Legacy.SetFieldNames("destination_record", "DestinationRecord")
			.AddString("relcomment", "Comment for relation", 254).AddUShort("reversed", "Is direction reversed relative to definition", mandatory: true).AddForeignKey("group_idx", "User group owning this relation", "UserGroup", _allowNull: true).Legacy.SetFieldNames("group_idx", "GroupIdx")
			.AddDateTime("startDate", "Start date of validity").AddDateTime("endDate", "End date of validity").Legacy.AddField(DictFieldType.ftFlags, "relFlags", "Relation flags, meaning as yet unspecified")
			.AddRegisteredUpdated()
            .AddForeignKey("associateId", "Owner of this relation record", "associate", true, _allowNull: true).AddIndex("source_table", "source_record", "reversed")
            .AddIndex("destination_table", "destination_record", "reversed");
        }

        /// <summary>
        /// Declares which table pairs a relation definition may join. Each row holds a definition,
        /// a source and a destination table number, and a bidirectional flag stored as an unsigned
        /// short. Several rows per definition let one definition cover more than one pair.
        /// </summary>
        private void CreateTableRelationTarget()
        {
            // The CodeGeneration and Replication flags are the same as those of the heading link
            // table.
            CreateTable("relationtarget", "Definition of targets for a relation. Links a relation definition (RelDef) to source and target tables. In general, a relation can be created between any pair of tables. This table is used for specifying which table pairs a particular relation can be used for. A relation definition should have at least one row in this table, and can have more. Note: The 5.0 Maintenance and GUI only support contact and person as valid values for the source_table and destination_table fields, in any combination. Other relations will not be shown, and relation definitions pointing to other tables will not be editable from the Maintenance GUI; however, nothing will crash.", false, false)
			.Legacy.SetTableNames("RelTarg", "RelationTarget")

			/* PROPERTIES */
			.TableProperties.CodeGeneration(MDOFlags.None, HDBFlags.PrimaryKey | HDBFlags.ReadWrite, UdefFlags.None, SentryFlags.None)
			.TableProperties.Replication(ReplicationFlags.DirectionRegAndRecvOnly | ReplicationFlags.AllowReg)

			/* COMMENTS */
			.Legacy.PrimaryKey("reltarget_id", "Primary key").Legacy.SetFieldNames("id", "ReltargetId")

			/* FIELDS */
			.Legacy.SetFieldNames("id", "ReltargetId").AddForeignKey("reldef_id", "Reference to definition", "relationdefinition", true, _mandatory: true).Legacy.SetFieldNames("reldef_id", "ReldefId")
			.AddTableNumber("source_table", "Source table number (contact/person in 5.0)", true, mandatory: true).Legacy.SetFieldNames("source_table", "SourceTable")
			.AddTableNumber("destination_table", "Target table number (contact/person in 5.0)", true, mandatory: true).Legacy.SetFieldNames("destination_table", "DestinationTable")
			.AddUShort("bidirectional", "Is relation bidirectional", mandatory: true)
			.AddRegisteredUpdated()
            ;
        }

        /// <summary>
        /// Declares reply templates arranged in folders. folder_id is mandatory yet starts at -1,
        /// which its column description treats as top level, so a new template sits at the root
        /// until a folder is set. owned_by points to the ejuser table.
        /// </summary>
        private void CreateTableReplyTemplate()
        {
            // CsDirectAccess takes the place of the CodeGeneration and Replication calls used by
            // the relation tables. Each CSLang call applies to the column before it. The name,
            // description, folder_id and owned_by columns get reply template editor or folder view
            // keys. The id, last_changed, access_level and flags columns are passed true with
            // lang_element_none.
            CreateTable("reply_template", "Templates for automatic and manual replies to emails/sms organized hierachically", false, false)
			.Legacy.SetTableNames("reply_template", "ReplyTemplate")

			/* PROPERTIES */
			.TableProperties.CsDirectAccess()

			/* COMMENTS */
			.Legacy.PrimaryKey("id", "The primary key (auto-incremented)").Legacy.SetFieldNames("id", "ReplyTemplateId").Legacy.CSLang(true, "lang_element_none", "")

			/* FIELDS */
			.Legacy.SetFieldNames("id", "ReplyTemplateId").AddString("name", "The name for this reply template.", 255, true, "", mandatory: true).Legacy.CSLang(false, "lang_document_editReplyTemplateCustomerLang_name", "")
			.AddString("description", "The description for this reply template.", 255).Legacy.CSLang(false, "lang_document_editReplyTemplateCustomerLang_description", "")
			.AddForeignKey("folder_id", "The id of the folder in which this reply template is located. NULL or -1 if this is a toplevel reply template.", "reply_template_folder", true, _mandatory: true, _initialValue: -1).Legacy.CSLang(false, "lang_document_editReplyTemplateCustomerLang_folder", "").Legacy.SetFieldNames("folder_id", "FolderId")
			.AddForeignKey("owned_by", "The id of the user who owns this reply template.", "ejuser", _mandatory: true).Legacy.CSLang(false, "lang_document_viewReplyTemplateFolder_owner", "").Legacy.SetFieldNames("owned_by", "OwnedBy")
			.AddDateTime("last_changed", "When the reply template was last changed.").Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("last_changed", "LastChanged")
			.Legacy.AddField(DictFieldType.ftType, "access_level", "The access level (enum) for this reply template.").Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("access_level", "AccessLevel")
			.AddInt("flags", "A bitmap for flags.not used for anything [jdoe 29 aug 2001]").Legacy.CSLang(true, "lang_element_none", "")
           ;
        }
        /// <summary>
        /// Declares the many-to-many join between reply templates and attachments. Each row holds
        /// one entry_id pointing to reply_template and one attachment_id pointing to attachment, so
        /// a template with three attachments has three rows.
        /// </summary>
        private void CreateTableReplyTemplateAttachment()
        {
            // Both keys are mandatory with an initial value of -1, the same default folder_id uses
            // in reply_template.
            CreateTable("reply_template_attachment", "This table is used to connect attachments to reply templates (many-to-many).", false, false)
			.Legacy.SetTableNames("reply_template_attachment", "ReplyTemplateAttachment")

			/* PROPERTIES */
			.TableProperties.CsDirectAccess()

			/* COMMENTS */
			.Legacy.PrimaryKey("id", "The primary key (auto-incremented)").Legacy.SetFieldNames("id", "ReplyTemplateAttachmentId")

			/* FIELDS */
			.Legacy.SetFieldNames("id", "ReplyTemplateAttachmentId").AddForeignKey("entry_id", "The id of the reply_template this entry is connected to.", "reply_template", true, _mandatory: true, _initialValue: -1).Legacy.SetFieldNames("entry_id", "EntryId")
			.AddForeignKey("attachment_id", "The id of the attachment this entry is connected to.", "attachment", true, _mandatory: true, _initialValue: -1).Legacy.SetFieldNames("attachment_id", "AttachmentId")
			;
        }
    }
}
