/*
 * Declares three tables for this dictionary step: one row per stored picture, one per picture
 * folder, and one per message sent to a customer in a shipment. Each method builds its table as a
 * single fluent chain on the builder that CreateTable returns. Every later call in that chain
 * configures the table opened at its head. The Legacy calls pair database table and column names
 * with the names used from C#. Pictures and folders relate only through plain integer columns, not
 * through declared foreign keys.
 */
using System.Linq;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database {
    public partial class ZenreTix80 : DictionaryStep {

        /// <summary>
        /// Each picture points at its stored file through a required attachment foreign key. Folder
        /// membership is a plain nullable int whose default of -1 places a new picture at the root,
        /// so no constraint ties folder_id to an existing s_picture_folder row.
        /// </summary>
        private void CreateTableSPictureEntry() {
            // addMissingIdForCsharp and addVersion are false, and the primary key is declared
            // explicitly through Legacy.PrimaryKey further down. registered and updated both pass
            // updatedByUpdateDate, and updatedCount is a ushort counter of edits.
            CreateTable("s_picture_entry", "This table describes each picture in the database", addMissingIdForCsharp: false, addVersion: false, deprecatedSinceVersion: default)
                .Legacy.SetTableNames("s_picture_entry", "SPictureEntry")
                .TableProperties.CSDisplay("lang_tables_s_picture_entry", "", "", false)
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "Primary key")
                .Legacy.SetFieldNames("id", "SPictureEntryId")
                .Legacy.SetFieldNames("id", "SPictureEntryId")

                .AddForeignKey("attachment_id", "The id of the attachment in the attachment table", "attachment", isrequired: true)
                .Legacy.SetFieldNames("attachment_id", "AttachmentId")
                .AddString("description", "A description of the picture", 255)
                .AddInt("folder_id", "The folder which this picture belongs to. -1 indicates that the picture is on the root", isnullable: true, defaultValue: -1)
                .Legacy.SetFieldNames("folder_id", "FolderId")
                .Legacy.AddField(ZenreTix.CD.DSL.V1.StepModel.DictFieldType.flags, "flags", "Various flags for this picture")
                .Legacy.AddField(ZenreTix.CD.DSL.V1.StepModel.DictFieldType.status, "status", "Indicates the status of the picture. 0 = ok, 1 = deleted", isnullable: true, defaultValue: 0)
                .AddInt("hits", "Number of hits on this image")
                .AddDateTime("registered", "Registered when", updatedByUpdateDate: true)
                .Legacy.SetFieldNames("reg", "Registered")
                .AddForeignKey("registered_associate_id", "Registered by whom", "associate")
                .Legacy.SetFieldNames("reg_id", "RegisteredAssociateId")
                .AddDateTime("updated", "Last updated when", updatedByUpdateDate: true)
                .AddForeignKey("updated_associate_id", "Last updated by whom", "associate")
                .Legacy.SetFieldNames("update_id", "UpdatedAssociateId")
                .AddUShort("updatedCount", "Number of updates made to this record");
        }

        /// <summary>
        /// Folders form a tree through parent_id, a nullable int that defaults to -1 for root
        /// folders. For example, a folder with parent_id 7 sits under the folder whose id is 7, and
        /// one left at -1 is top level. Because isUnique is set on the name column alone, folder
        /// names must be unique across the whole table, not just among siblings.
        /// </summary>
        private void CreateTableSPictureFolder() {
            // Unlike the picture table, no CSDisplay entry is set here. folder_type is added
            // through Legacy.AddField with positional arguments, unlike the named arguments used
            // elsewhere, so any reordering of that method's parameters would change what these
            // values mean.
            CreateTable("s_picture_folder", "This table contains all picture folders", addMissingIdForCsharp: false, addVersion: false, deprecatedSinceVersion: default)
                .Legacy.SetTableNames("s_picture_folder", "SPictureFolder")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "Primary key")
                .Legacy.SetFieldNames("id", "SPictureFolderId")
                .Legacy.SetFieldNames("id", "SPictureFolderId")

                // all the fields from s_picture_folder!
                .AddString("name", "Name of folder", 255, isUnique: true, defaultValue: "")
                .AddInt("parent_id", "The parent id for this folder. -1 for root folders", isnullable: true, defaultValue: -1)
                .Legacy.SetFieldNames("parent_id", "ParentId")
                .AddString("description", "A description of the folder", 255)
                .Legacy.AddField(ZenreTix.CD.DSL.V1.StepModel.DictFieldType.status, "folder_type", "Indicates which type of folder this is", null, true, -1, null, null, true)
                .Legacy.SetFieldNames("folder_type", "FolderType")

                .AddDateTime("registered", "Registered when", updatedByUpdateDate: true)
                .Legacy.SetFieldNames("reg", "Registered")
                .AddForeignKey("registered_associate_id", "Registered by whom", "associate")
                .Legacy.SetFieldNames("reg_id", "RegisteredAssociateId")

                .AddDateTime("updated", "Last updated when", updatedByUpdateDate: true)
                .AddForeignKey("updated_associate_id", "Last updated by whom", "associate")
                .Legacy.SetFieldNames("update_id", "UpdatedAssociateId")
                .AddUShort("updatedCount", "Number of updates made to this record");
        }

        /// <summary>
        /// Each row records one delivery of a message to a customer within a shipment, linking
        /// s_shipment, s_message and person. It also keeps the email address used and the times the
        /// message was sent and read.
        /// </summary>
        private void CreateTableSSentMessage() {
            // The three foreign keys are declared both required and nullable, with a default of
            // -1. Unlike the registered and updated columns of the picture tables, when_sent and
            // when_read do not pass updatedByUpdateDate. when_read also carries a CSLang entry
            // using lang_element_none.
            CreateTable("s_sent_message", "Emarketeer message control", addMissingIdForCsharp: false, addVersion: false, deprecatedSinceVersion: default)
                .Legacy.SetTableNames("s_sent_message", "SSentMessage")
                .TableProperties.CSDisplay("lang_tables_s_sent_message", "", "", isPredefined: true)
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
                .Legacy.SetFieldNames("id", "SSentMessageId")
                .Legacy.SetFieldNames("id", "SSentMessageId")

                .AddForeignKey("shipment_id", "Which shipment the customer received.", "s_shipment", isnullable: true, defaultValue: -1, isrequired: true)
                .Legacy.SetFieldNames("shipment_id", "ShipmentId")
                .AddForeignKey("message_id", "The id of the message that is sent in this shipment", "s_message", isnullable: true, defaultValue: -1, isrequired: true)
                .Legacy.SetFieldNames("message_id", "MessageId")
                .AddForeignKey("customer_id", "The id of the customer that received the message", "person", isnullable: true, defaultValue: -1, isrequired: true)
                .Legacy.SetFieldNames("customer_id", "CustomerId")
                .AddString("email", "The email-adresse the received the message", 255)
                .AddDateTime("when_sent", "When the email was sent.")
                .Legacy.SetFieldNames("when_sent", "WhenSent")
                .AddDateTime("when_read", "When the email was read or link was clicked.")
                .Legacy.CSLang(true, "lang_element_none", "")
                .Legacy.SetFieldNames("when_read", "WhenRead")
                ;
        }
    }
}
