/*
 * Declares five database tables for this dictionary step through the fluent CreateTable builder: a
 * notification table, and four control tables for the OLE DB Provider. Each private method makes
 * one CreateTable call and chains column, key, index and property settings onto its result. A
 * Legacy.SetFieldNames call follows a column to give it a pair of alternate names. The OLE tables
 * form two parent/text pairs: OLEFieldText rows point at OLEField and OLESubjectText rows point at
 * OLESubject, while OLEField in turn points at OLEView. All five tables are created with finalize
 * false, temporary false and a null changedIn.
 */
using System;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;
using ZenreTix;
using ZenreTix.CD;

namespace ZenreTix.CD.Database
{
    /// <summary>
    /// ZenreTix DSL Database layer.
    /// </summary>
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Builds the notify table, the only table here that sets legacy table names and that uses
        /// the single CsDirectAccess shortcut rather than a full CodeGeneration flag set.
        /// </summary>
        private void CreateTableNotify()
        {
            // Every foreign key in this table cascades on delete, so removing a referenced user,
            // ticket, category, chat topic or ticket alert also removes its notify rows. user_id,
            // owner_id and ticket_id are declared notNull, while user2_id, category_id and
            // chat_topic_id are optional. Both free-text columns, chat_nick_name and
            // custom_message, are capped at 255 characters. Only ticket_id carries the extra
            // CSLang setting, with value checking on and the given empty-text key.
            CreateTable("notify", "This table contains the pop-up messages displayed for users for various events, such as &apos;new ticket&apos;, etc.", finalize: false, temporary: false, changedIn: null)
                .Legacy.SetTableNames("notify", "Notify")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
                .Legacy.SetFieldNames("id", "NotifyId")
                .AddInt("type", "A number (enum) indicating the type of the notification.")
                .AddDateTime("expires", "When the notification expires, if it has not yet been displayed.")
                .AddForeignKey("user_id", "The id of the user who should be notified.", "ejuser", notNull: true, enumCacheSize: -1, onDeleteCascade: true)
                    .Legacy.SetFieldNames("user_id", "UserId")
                .AddForeignKey("owner_id", "The id of the user who is the original owner of this notification.", "ejuser", notNull: true, enumCacheSize: -1, onDeleteCascade: true)
                    .Legacy.SetFieldNames("owner_id", "OwnerId")
                .AddForeignKey("ticket_id", "The id of the ticket this notification message affects.", "ticket", notNull: true, enumCacheSize: -1, onDeleteCascade: true)
                    .Legacy.CSLang(valueCheck: true, emptyText: "lang_element_none", tableOnDemand: "")
                    .Legacy.SetFieldNames("ticket_id", "TicketId")
                .AddForeignKey("user2_id", "A second user involved in this notification", "ejuser", onDeleteCascade: true)
                    .Legacy.SetFieldNames("user2_id", "User2Id")
                .AddForeignKey("category_id", "The category involed in this notification", "ej_category", onDeleteCascade: true)
                    .Legacy.SetFieldNames("category_id", "CategoryId")
                .AddForeignKey("chat_topic_id", "Chat topic involed in this notification", "chat_topic", onDeleteCascade: true)
                    .Legacy.SetFieldNames("chat_topic_id", "ChatTopicId")
                .AddString("chat_nick_name", "Chat customer nick name in this notification", maxLength: 255)
                    .Legacy.SetFieldNames("chat_nick_name", "ChatNickName")
                .AddForeignKey("ticket_alert_id", "Ticket alert used when tickets are escalated", "ticket_alert", onDeleteCascade: true)
                    .Legacy.SetFieldNames("ticket_alert_id", "TicketAlertId")
                .AddString("custom_message", "Text for custom notify messages", maxLength: 255)
                    .Legacy.SetFieldNames("custom_message", "CustomMessage");
        }

        /// <summary>
        /// Builds OLEField, the per-field control rows that hang under an OLEView row.
        /// </summary>
        private void CreateTableOLEField()
        {
            // The CodeGeneration and Replication arguments here match those of the other three OLE
            // tables, so a change to one flag set likely belongs in all four. OLEView_id is
            // notNull and cascades, and OLEFieldText cascades from this table in turn, so deleting
            // an OLEView row removes its fields and then their texts. fieldId is added through the
            // raw Legacy.AddField path with value checking rather than a typed Add call. The
            // composite index on (OLEView_id, fieldId) serves lookups of one field within one
            // view.
            CreateTable("OLEField", "Control data table for the OLE DB Provider", finalize: false, temporary: false, changedIn: null)
                .TableProperties.CodeGeneration(
                    MDOFlags.None,
                    HDBFlags.NonTransient | HDBFlags.DataAccess | HDBFlags.ApplyDataAccessUpdatesToModifiableQueries | HDBFlags.CsDirectAccess | HDBFlags.ForbidCreateIterator,
                    UdefFlags.None,
                    SentryFlags.None)
                .TableProperties.Replication(
                    ReplicationFlags.ReplicateCreate | ReplicationFlags.ReplicateUpdate | ReplicationFlags.ReplicateForeignKey)
                .Legacy.PrimaryKey("OLEField_id", "Primary key")
                .Legacy.SetFieldNames("id", "OLEFieldId")
                .AddForeignKey("OLEView_id", "Owner subject", "OLEView", onDeleteCascade: true, notNull: true)
                    .Legacy.SetFieldNames("OLEView_id", "OLEViewId")
                .Legacy.AddField(DictFieldType.Int32, "fieldId", "SODBIF field ID (including table!)", valueCheck: true, notNull: true)
                .AddUShort("predefined", "1 = predefined subject, do not change", notNull: true)
                .AddUShort("datatype", "Data type, same as in dictionary", notNull: true)
                .AddUShort("length", "Size of data in result buffer", notNull: true)
                .AddUShort("algoType", "Algorithm - how data is transferred from source field to result. 4 = copy from source buffer. 2 = associate name, 3 = person name")
                .Legacy.AddField(DictFieldType.Text, "algoData", "Source field or other parameter to algorithm in AlgoType. ")
                .AddUShort("searchable", "Is the field searchable (and shown as such in the reporter)")
                .AddRegisteredUpdated()
                .AddIndex("OLEView_id", "fieldId");
        }

        /// <summary>
        /// Builds OLEFieldText, the language-specific names and descriptions for each OLEField row.
        /// </summary>
        private void CreateTableOLEFieldText()
        {
            // languageId is range-checked and notNull, and the index on (OLEField_id, languageId)
            // serves lookups of one field's text in one language. name is limited to 29 characters
            // and is notNull, while description allows 99 characters and may be null. Only name is
            // marked localizeIfSecondary.
            CreateTable("OLEFieldText", "Control data table for the OLE DB Provider", finalize: false, temporary: false, changedIn: null)
                .TableProperties.CodeGeneration(
                    MDOFlags.None,
                    HDBFlags.NonTransient | HDBFlags.DataAccess | HDBFlags.ApplyDataAccessUpdatesToModifiableQueries | HDBFlags.CsDirectAccess | HDBFlags.ForbidCreateIterator,
                    UdefFlags.None,
                    SentryFlags.None)
                .TableProperties.Replication(
                    ReplicationFlags.ReplicateCreate | ReplicationFlags.ReplicateUpdate | ReplicationFlags.ReplicateForeignKey)
                .Legacy.PrimaryKey("OLEFieldText_id", "Primary key")
                .Legacy.SetFieldNames("id", "OLEFieldTextId")
                .AddForeignKey("OLEField_id", "OLE View", "OLEField", onDeleteCascade: true, notNull: true)
                    .Legacy.SetFieldNames("OLEField_id", "OLEFieldId")
                .AddId("languageId", "LCID (see locale help) of language", rangeCheck: true, notNull: true)
                .AddString("name", "OLE View name", maxLength: 29, notNull: true, localizeIfSecondary: true)
                .AddString("description", "Field name as shown in reporter studio", maxLength: 99)
                .AddRegisteredUpdated()
                .AddIndex("OLEField_id", "languageId");
        }

        /// <summary>
        /// Builds OLESubject, which holds no text of its own. Its names live in OLESubjectText rows
        /// keyed by OLESubject_id.
        /// </summary>
        private void CreateTableOLESubject()
        {
            // Unlike the predefined column in OLEField, this predefined column is not declared
            // notNull. There is no index besides the primary key.
            CreateTable("OLESubject", "Control data table for the OLE DB Provider", finalize: false, temporary: false, changedIn: null)
                .TableProperties.CodeGeneration(
                    MDOFlags.None,
                    HDBFlags.NonTransient | HDBFlags.DataAccess | HDBFlags.ApplyDataAccessUpdatesToModifiableQueries | HDBFlags.CsDirectAccess | HDBFlags.ForbidCreateIterator,
                    UdefFlags.None,
                    SentryFlags.None)
                .TableProperties.Replication(
                    ReplicationFlags.ReplicateCreate | ReplicationFlags.ReplicateUpdate | ReplicationFlags.ReplicateForeignKey)
                .Legacy.PrimaryKey("OLESubject_id", "Primary key")
                .Legacy.SetFieldNames("id", "OLESubjectId")
                .AddUShort("predefined", "1 = predefined subject, do not change")
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Builds OLESubjectText, the language-specific names for each OLESubject row.
        /// </summary>
        private void CreateTableOLESubjectText()
        {
            // The registered and updated columns are declared one by one here, each with its own
            // legacy name pair, instead of through the AddRegisteredUpdated call the other three
            // OLE tables use. Both timestamps pass updated: true, and both associate references
            // are notNull foreign keys to associate without cascade. name allows 79 characters,
            // compared with 29 in OLEFieldText. Deleting an OLESubject row cascades to its texts.
            // The index on (OLESubject_id, languageId) serves per-language lookups of one
            // subject's name.
            CreateTable("OLESubjectText", "Control data table for the OLE DB Provider", finalize: false, temporary: false, changedIn: null)
                .TableProperties.CodeGeneration(
                    MDOFlags.None,
                    HDBFlags.NonTransient | HDBFlags.DataAccess | HDBFlags.ApplyDataAccessUpdatesToModifiableQueries | HDBFlags.CsDirectAccess | HDBFlags.ForbidCreateIterator,
                    UdefFlags.None,
                    SentryFlags.None)
                .TableProperties.Replication(
                    ReplicationFlags.ReplicateCreate | ReplicationFlags.ReplicateUpdate | ReplicationFlags.ReplicateForeignKey)
                .Legacy.PrimaryKey("OLESubjectText_id", "Primary key")
                .Legacy.SetFieldNames("id", "OLESubjectTextId")
                .AddForeignKey("OLESubject_id", "OLE Subject", "OLESubject", onDeleteCascade: true, notNull: true)
                    .Legacy.SetFieldNames("OLESubject_id", "OLESubjectId")
                .AddId("languageId", "LCID (see locale help) of language", rangeCheck: true, notNull: true)
                .AddString("name", "OLE Subject name", maxLength: 79, notNull: true, localizeIfSecondary: true)
                .AddDateTime("registered", "Registered when", notNull: true, updated: true)
                    .Legacy.SetFieldNames("reg", "Registered")
                .AddForeignKey("registered_associate_id", "Registered by whom", "associate", notNull: true)
                    .Legacy.SetFieldNames("reg_id", "RegisteredAssociateId")
                .AddDateTime("updated", "Last updated when", notNull: true, updated: true)
                    .Legacy.SetFieldNames("update", "Updated")
                .AddForeignKey("updated_associate_id", "Last updated by whom", "associate", notNull: true)
                    .Legacy.SetFieldNames("update_id", "UpdatedAssociateId")
                .AddUShort("updatedCount", "Number of updates made to this record", notNull: true)
                .AddIndex("OLESubject_id", "languageId");
        }
    }
}
