/*
 * Defines three database tables, external_document, ExternalEvent and ext_field, as part of the
 * ZenreTix80 dictionary step. Each method calls the inherited CreateTable and chains Legacy and
 * TableProperties settings on its result. It then adds columns one by one through the returned
 * creator. The methods share no fields and do not call one another, so the order in which they run
 * is not fixed here.
 */
using System;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Builds external_document. Because it passes false for addMinimal and addChangedBy, it
        /// declares created_at, created_by, last_changed and changed_by itself. Three foreign keys
        /// are nullable with default -1: hierarchy_id, attachment_id and created_by. changed_by and
        /// s_message pass no nullable argument. Most columns get CSLang(true, "lang_element_none",
        /// ""). hierarchy_id, title, description and s_message pass false with their own language
        /// keys, so those columns carry visible labels.
        /// </summary>
        private void CreateTableExternalDocument()
        {
            // TABLE_NAME feeds only CreateTable. Legacy.SetTableNames repeats the literal
            // "external_document", so renaming the table means changing both places.
            const string TABLE_NAME = "external_document";

            // The fluent chain returns the creator that all later columns are added to. Its
            // primary key is the column "id", and SetFieldNames maps it to the legacy name
            // ExternalDocumentId. CsDirectAccess is set at table level here, as in ext_field but
            // not in ExternalEvent.
            var tableCreator =
                CreateTable(name: TABLE_NAME, doc: "This table stores documents which can be viewed externaly, through the customer module",
                    addMinimal: false,
                    addChangedBy: false)
                .Legacy.SetTableNames("external_document", "ExternalDocument")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "Primary key")
                .Legacy.SetFieldNames("id", "ExternalDocumentId")
                .Legacy.CSLang(true, "lang_element_none", "")
                .Legacy.SetFieldNames("id", "ExternalDocumentId");

            // hierarchy_id
            tableCreator.AddForeignKey("hierarchy_id", "This document belongs to the following folder", "hierarchy",
                    nullable: true,
                    defval: -1,
                    registeredUpdated: true)
                .Legacy.CSLang(false, "lang_document_editExtDoc_parent", "")
                .Legacy.SetFieldNames("hierarchy_id", "HierarchyId");


            // attachment_id
            tableCreator.AddForeignKey("attachment_id", "The attachment.id for the attachment associated with this external document.", "attachment",
                    nullable: true,
                    defval: -1,
                    registeredUpdated: true)
                .Legacy.CSLang(true, "lang_element_none", "")
                .Legacy.SetFieldNames("attachment_id", "AttachmentId");

            // title
            tableCreator.AddString("title", "The title for the document", 255,
                nullable: true,
                defval: "",
                registeredUpdated: true)
                .Legacy.CSLang(false, "lang_document_editExtDoc_name", "");

            // description
            tableCreator.AddString("description", "The description of the external document", Int32.MaxValue)
                .Legacy.CSLang(false, "lang_document_editExtDoc_description", "");

            // created_at
            tableCreator.AddDateTime("created_at", "When the document was created")
                .Legacy.CSLang(true, "lang_element_none", "")
                .Legacy.SetFieldNames("created_at", "CreatedAt");

            // created_by
            tableCreator.AddForeignKey("created_by", "Who created the document", "ejuser",
                    nullable: true,
                    defval: -1,
                    registeredUpdated: true)
                .Legacy.CSLang(true, "lang_element_none", "")
                .Legacy.SetFieldNames("created_by", "CreatedBy");

            // last_changed
            tableCreator.AddDateTime("last_changed", "When the document last was changed")
                .Legacy.CSLang(true, "lang_element_none", "")
                .Legacy.SetFieldNames("last_changed", "LastChanged");

            // changed_by
            tableCreator.AddForeignKey("changed_by", "Who last changed the document", "ejuser",
                    registeredUpdated: true)
                .Legacy.CSLang(true, "lang_element_none", "")
                .Legacy.SetFieldNames("changed_by", "ChangedBy");

            // deleted
            tableCreator.AddBool("deleted", "A boolean telling if the external document is to be treated as deleted",
                    nullable: true,
                    defaultValue: false)
                .Legacy.CSLang(true, "lang_element_none", "");

            // s_message
            tableCreator.AddForeignKey("s_message", "Relation to s_message if this document is an image in a newsletter", "s_message",
                    defval: -1,
                    registeredUpdated: true)
                .Legacy.CSLang(false, "lang_element_none", "")
                .Legacy.SetFieldNames("s_message", "SMessage");
        }

        /// <summary>
        /// Builds ExternalEvent, which turns an existing record into an event. parentTable holds a
        /// table number (asReference) and parentRecord holds a row id (allowBacklink). Together
        /// they identify the source row. The sign-on block mirrors the sign-off block: an enable
        /// flag, a task-enable flag, task, associate and two text foreign keys, and a
        /// triggers-assign flag. By their docs, a 0 in the id columns means "not set", and a 0
        /// associate means the person's Our Contact receives the activity. Every added column is
        /// nullable. The final column also chains AddRegisteredUpdated.
        /// </summary>
        private void CreateTableExternalEvent()
        {
            // Replication combines REPLICATION_REGULAR and REPLICATION_KNOWNTENANT with a bitwise
            // OR, so both flags apply to this table. This is the only one of the three tables in
            // this file that sets replication. It does not set CsDirectAccess.
            var tableCreator =
                CreateTable(name: "ExternalEvent", doc: "The definition of projects as events in Audience (or other Collaborative apps)",
                    addMinimal: false,
                    addChangedBy: false)
                .TableProperties.Replication(ReplicationFlags.REPLICATION_REGULAR | ReplicationFlags.REPLICATION_KNOWNTENANT)
                .Legacy.PrimaryKey("ExternalEvent_id", "Primary key")
                .Legacy.SetFieldNames("id", "ExternalEventId");

            // eventEnabled
            tableCreator.AddBool(name: "eventEnabled", doc: "Is the event enabled",
                    nullable: true,
                    registeredUpdated: true);

            // eventDate
            tableCreator.AddDateTime(name: "eventDate", doc: "Dateof the event; publishing/visibility dates are in Publish, and restrictions are in AudienceVisibility",
                    nullable: true,
                    registeredUpdated: true);

            // parentTable
            tableCreator.AddTableNumber(name: "parentTable", doc: "The thing, that has now become an Event",
                    nullable: true,
                    asReference: true);

            // parentRecord
            tableCreator.AddRecordId(name: "parentRecord", doc: "The thing, that has now become an Event",
                    nullable: true,
                    allowBacklink: true);

            // signOn
            tableCreator.AddBool(name: "signOn", doc: "Is Sign On functionality enabled",
                    nullable: true);

            // signOnTaskEnable
            tableCreator.AddBool(name: "signOnTaskEnable", doc: "If not 0, a task should be created when the external user Signs On to an event",
                    nullable: true);

            // signOnTaskId
            tableCreator.AddForeignKey(name: "signOnTaskId", doc: "If not 0, sign on should cause an Activity of this type to be registered", tableName: "Task",
                    nullable: true);

            // signOnAssocId
            tableCreator.AddForeignKey(name: "signOnAssocId", doc: "If 0, the signOn Activity should go into the persons Our Contact; if not 0, this is the Associate whose diary should get the activity", tableName: "associate",
                    nullable: true);

            // signOnTextId
            tableCreator.AddForeignKey(name: "signOnTextId", doc: "If not 0, the given text should be entered into the appointment", tableName: "text",
                    nullable: true);

            // signOnConfTextId
            tableCreator.AddForeignKey(name: "signOnConfTextId", doc: "If not 0, the given text should be shown as a confirmation text before accpting Sign On", tableName: "text",
                    nullable: true);

            // signOnTriggersAssign
            tableCreator.AddBool(name: "signOnTriggersAssign", doc: "If 1, the SignOn task should be created as an Assigned task, triggering the invitation dialog",
                    nullable: true);

            // signOff
            tableCreator.AddBool(name: "signOff", doc: "Is Sign Off functionality enabled",
                    nullable: true);

            // signOffTaskEnable
            tableCreator.AddBool(name: "signOffTaskEnable", doc: "If not 0, a task should be created when the external user Signs Off an event",
                    nullable: true);

            // signOffTaskId
            tableCreator.AddForeignKey(name: "signOffTaskId", doc: "If not 0, sign off should cause an Activity of this type to be registered", tableName: "Task",
                    nullable: true);

            // signOffAssocId
            tableCreator.AddForeignKey(name: "signOffAssocId", doc: "If 0, the signOn Activity should go into the persons Our Contact; if not 0, this is the Associate whose diary should get the activity", tableName: "associate",
                    nullable: true);

            // signOffTextId
            tableCreator.AddForeignKey(name: "signOffTextId", doc: "If not 0, the given text should be shown as a confirmation text before accpting Sign Off", tableName: "text",
                    nullable: true);

            // signOffConfTextId
            tableCreator.AddForeignKey(name: "signOffConfTextId", doc: "If not 0, the given text should be shown as a confirmation text before accpting Sign Off", tableName: "text",
                    nullable: true);

            // signOffTriggersAssign
            tableCreator.AddBool(name: "signOffTriggersAssign", doc: "If 1, the SignOff task should be created as an Assigned task, triggering the invitation dialog",
                    nullable: true)
                .AddRegisteredUpdated();
        }



        /// <summary>
        /// Builds ext_field, where each row maps one column of an external table onto an internal
        /// target such as customer.name, for database integration. Every column after the foreign
        /// key is added through parent, the object returned by the ext_table foreign-key chain,
        /// rather than through ct. Any new column should follow the same path. seq_order is
        /// documented as strictly ascending, but nothing here enforces it. name allows 255
        /// characters and target allows 64. flags is a bitmap stored as a plain int. datatype is
        /// documented as possibly deprecated.
        /// </summary>
        private void CreateTableExtField()
        {
            // Unlike the other two tables, CreateTable here takes its arguments positionally. Its
            // two trailing false values line up with the false addMinimal and addChangedBy given
            // by name in the other calls. The primary key "id" maps to the legacy name ExtFieldId.
            var ct = CreateTable("ext_field", "This table contains entries mapping an external field to an internal field. Used for database integration.", false, false)
                .Legacy.SetTableNames("ext_field", "ExtField")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
                .Legacy.SetFieldNames("id", "ExtFieldId")
                .Legacy.SetFieldNames("id", "ExtFieldId");

            // ext_table
            var parent = ct.AddForeignKey("ext_table", "The reference to the associated ext_table", "ext_table",
                    registeredUpdated: true)
                .Legacy.SetFieldNames("ext_table", "ExtTable");

            // seq_order
            parent.AddInt("seq_order", "The column number for this field. Strictly ascending.")
                .Legacy.SetFieldNames("seq_order", "SeqOrder");

            // name
            parent.AddString("name", "The name for this field.", 255);

            // target
            parent.AddString("target", "The target for this field. E.g. &apos;customer.name&apos;. ", 64);

            // flags
            parent.AddInt("flags", "Bitmap for flags for this entry.");

            // datatype
            parent.AddInt("datatype", "The datatype for this field. TODO: depreciated?");
        }
    }
}
