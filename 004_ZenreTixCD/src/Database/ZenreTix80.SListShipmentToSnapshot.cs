/*
 * Declares five tables by building each with a fluent chain from CreateTable: the table's name and
 * description, legacy names, a primary key, then columns, foreign keys, lengths, defaults and
 * nullability. Each method is self-contained and returns nothing, so the methods share no state
 * and depend on no call order among themselves. Within a chain, `.Legacy` gives access to legacy
 * naming. `.TableProperties` sets table-level options. The calls after them return to the same
 * builder, so further columns can follow. Every table here gets an `id` primary key and
 * CsDirectAccess.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Defines the many-to-many link between lists and shipments. Each row pairs one `list_id`
        /// with one `shipment_id`. Both references are not-null, default to -1 and are flagged
        /// onDeleteCascade. The link therefore carries no optional side. `type` is an int
        /// defaulting to 0 whose meaning the description gives as static list, dynamic list or
        /// selection. `status` is stored as a ShipmentListStatus enum value. It has no default and
        /// no legacy name.
        /// </summary>
        void CreateTableSListShipment()
        {
            // Each SetFieldNames pairs a column name with a PascalCase field name. For example,
            // `list_id` becomes `ListId`. To rename a column, update both the Add call and its
            // matching SetFieldNames.
            CreateTable(
                "s_list_shipment",
                "A connector between shipment and list so that one shipment can have many lists, and one list can have many shipments")
                .Legacy
                .SetTableNames("s_list_shipment", "SListShipment")
                .TableProperties.CsDirectAccess()
                .Legacy
                .PrimaryKey("id", "Primary key")
                .Legacy
                .SetFieldNames("id", "SListShipmentId")
                .Legacy
                    .SetFieldNames("id", "SListShipmentId")
                .AddForeignKey(
                    "list_id",
                    "Reference to the list",
                    "s_list",
                    isNotNull: true,
                    defaultValue: -1,
                    onDeleteCascade: true)
                .Legacy
                    .SetFieldNames("list_id", "ListId")
                .AddForeignKey(
                    "shipment_id",
                    "Reference to the shipment",
                    "s_shipment",
                    isNotNull: true,
                    defaultValue: -1,
                    onDeleteCascade: true)
                .Legacy
                    .SetFieldNames("shipment_id", "ShipmentId")
                .AddInt(
                    "type",
                    "Indicates if this is a static/dynamic spmlist or a selection",
                    defaultValue: 0)
                .AddEnum<ShipmentListStatus>(
                    "status",
                    "Status of shipment list");
        }

        /// <summary>
        /// Describes a message with plain, HTML and SMS bodies plus mail subject and header text.
        /// The `flags` bit field defaults to 0 and is not null; its description says it records
        /// which bodies are present. `folder_id` also defaults to -1, which the description defines
        /// as the root folder. Unlike the foreign keys in this file, it is a plain int. The audit
        /// pair `registered`/`updated` are required datetimes. The associate references beside them
        /// set neither isNotNull nor a default.
        /// </summary>
        void CreateTableSMessage()
        {
            // Only `description` and `subject` are capped at 255 characters. The three bodies and
            // `header_field` are passed no length. Several columns, such as `description`,
            // `subject`, `updated` and `updatedCount`, get no legacy name. The legacy name for
            // `registered` is given under the key `reg`, not the column name. Likewise
            // `registered_associate_id` uses `reg_id` and `updated_associate_id` uses `update_id`.
            // Keep these keys as they stand when editing. `updatedCount` is an unsigned short, so
            // it holds 0 through 65535.
            CreateTable(
                "s_message",
                "A message used in a shipment. Can be html and/or plain text")
                .Legacy
                .SetTableNames("s_message", "SMessage")
                .TableProperties.CSDisplay("", "description", "description", false)
                .TableProperties.CsDirectAccess()
                .Legacy
                .PrimaryKey("id", "Primary key")
                .Legacy
                    .SetFieldNames("id", "SMessageId")
                .Legacy
                    .SetFieldNames("id", "SMessageId")
                .AddString("plain_message", "Plain message text of this message")
                    .Legacy.SetFieldNames("plain_message", "PlainMessage")
                .AddString("html_message", "HTML formatted text of this message")
                    .Legacy.SetFieldNames("html_message", "HtmlMessage")
                .AddString("sms_message", "SMS version of this message")
                    .Legacy.SetFieldNames("sms_message", "SmsMessage")
                .AddString("description", "Describes this message", 255)
                .AddString("subject", "The mail subject field of the message", 255)
                .AddString("header_field", "Extra header fields added to mail. Must be formatted correctly")
                    .Legacy
                    .SetFieldNames("header_field", "HeaderField")
                .Legacy
                .AddField(
                    DictFieldType.BinField,
                    "flags",
                    "Identifies if HTML or plain message is included in message.",
                    isNotNull: true,
                    defaultValue: 0)
                .AddInt(
                    "folder_id",
                    "The folder which this message belongs to. -1 indicates that the message is on the root",
                    isNotNull: true,
                    defaultValue: -1)
                    .Legacy.SetFieldNames("folder_id", "FolderId")

                .AddBool(
                    "inline_images",
                     "Should images be included inline?")
                     .Legacy.SetFieldNames("inline_images", "InlineImages")
                .AddBool(
                    "register_views",
                    "Register message views?")
                    .Legacy.SetFieldNames("register_views", "RegisterViews")                
                .AddString(
                    "access_key",
                    "Key used for access verification",
                    maxLength: 255)
                    .Legacy.SetFieldNames("access_key", "AccessKey")
                .AddDateTime(
                    "registered",
                    "Registered when",
                    isNotNull: true)
                    .Legacy.SetFieldNames("reg", "Registered")
                .AddForeignKey(
                    "registered_associate_id",
                    "Registered by whom",
                    "associate")
                    .Legacy.SetFieldNames("reg_id", "RegisteredAssociateId")
                .AddDateTime(
                    "updated",
                    "Last updated when",
                    isNotNull: true)
                .AddForeignKey(
                    "updated_associate_id",
                    "Last updated by whom",
                    "associate")
                    .Legacy.SetFieldNames("update_id", "UpdatedAssociateId")
                .AddUShort(
                    "updatedCount",
                    "Number of updates made to this record")
                .AddForeignKey(
                    "document_message",
                    "The SM document used as template for this mailing",
                    "document")
                    .Legacy.SetFieldNames("document_message", "DocumentMessage")
                ;
        }

        /// <summary>
        /// Holds one outgoing SMS. It has delivery-tracking text fields and five references:
        /// outbox, shipment, person, ej_message and outgoing_message. All five are not-null,
        /// default to -1 and are flagged onDeleteCascade. An SMS row is thus tied to all five
        /// parents at once.
        /// </summary>
        void CreateTableSms()
        {
            // `reference_key` and `session_key` are the only columns here passed allowUpdate:
            // true, and both are also not-null with a default. The four delivery status fields and
            // `delivered_at` are nullable and have no default. A row can therefore exist before
            // any delivery report arrives. The outbox reference uses named arguments, and the
            // later keys pass the same values positionally. Each form maps to the same parameters.
            CreateTable(
                "sms",
                "This table will hold outgoing sms messages when transmitted with WebServices")
                .Legacy
                .SetTableNames("sms", "Sms")
                .TableProperties.CsDirectAccess()
                .Legacy
                .PrimaryKey("id", "Primary key")
                .Legacy
                    .SetFieldNames("id", "SmsId")
                .AddString("sms_text", "The actual text to be sent")
                .Legacy
                    .SetFieldNames("sms_text", "SmsText")
                .AddForeignKey(
                    columnName:"outbox_id",
                    description:"The outbox entry which holds the information about the sms to be sent",
                    foreignTable:"outbox",
                    isNotNull: true,
                    defaultValue: -1,
                    onDeleteCascade: true)
                .Legacy
                    .SetFieldNames("outbox_id", "OutboxId")
                .AddString(
                    "reference_key",
                    "The reference used for delivery report",
                    255,
                    isNotNull: true,
                    defaultValue: "",
                    allowUpdate: true)
                .Legacy
                    .SetFieldNames("reference_key", "ReferenceKey")
                .AddString(
                    "session_key",
                    "The reference used for identifying a session, like in-reply-to and message-id",
                    255,
                    isNotNull: true,
                    defaultValue: "",
                    allowUpdate: true)
                .Legacy
                    .SetFieldNames("session_key", "SessionKey")                
                .AddString(
                    "delivery_status",
                    "Indicates a delivery status for the sms",
                    255)
                .Legacy
                    .SetFieldNames("delivery_status", "DeliveryStatus")
                .AddString(
                    "delivery_status_desc",
                    "Indicates a delivery status description for the sms",
                    255)
                .Legacy
                    .SetFieldNames("delivery_status_desc", "DeliveryStatusDesc")
                .AddString(
                    "delivery_ext_status",
                    "Indicates extended delivery status for the sms",
                    255)
                .Legacy
                    .SetFieldNames("delivery_ext_status", "DeliveryExtStatus")
                .AddString(
                    "delivery_ext_status_desc",
                    "Indicates extended delivery status description for the sms",
                    255)
                .Legacy
                    .SetFieldNames("delivery_ext_status_desc", "DeliveryExtStatusDesc")
                .AddDateTime(
                    "delivered_at",
                    "The date and time when the sms was delivered")
                .Legacy
                    .SetFieldNames("delivered_at", "DeliveredAt")
                .AddForeignKey(
                    "shipment_id",
                    description: "Reference to the shipment id, used for eMarketeer",
                    foreignTable: "s_shipment",
                    isNotNull:true,
                    defaultValue: -1,
                    onDeleteCascade: true)
                .Legacy
                    .SetFieldNames("shipment_id", "ShipmentId")
                .AddForeignKey(
                    "customer_id",
                    "Reference to the customer id, used for eMarketeer",
                    "person",
                    isNotNull: true,
                    defaultValue: -1,
                    onDeleteCascade: true)
                .Legacy
                    .SetFieldNames("customer_id", "CustomerId")
                .AddForeignKey(
                    "message_id",
                    "Reference to the message id this SMS was sent from",
                    "ej_message",
                    isNotNull: true,
                    defaultValue: -1,
                    onDeleteCascade: true)
                .Legacy
                    .SetFieldNames("message_id", "MessageId")
                .AddForeignKey(
                    "outgoing_message_id",
                    "Reference to the outgoing message entry created by netserver for sending and status update",
                    "outgoing_message",
                    isNotNull: true,
                    defaultValue: -1,
                    onDeleteCascade: true)
                .Legacy
                    .SetFieldNames("outgoing_message_id", "OutgoingMessageId");            
        }

        /// <summary>
        /// Records a recipient address and a creation time per row. The description says the
        /// purpose is to limit how many SMS messages one person receives in a short interval.
        /// Nothing in this table enforces a limit. It only stores the rows that such a check would
        /// count.
        /// </summary>
        void CreateTableSmsHysteria()
        {
            // `recipient_address` is passed an empty description and a 255-character limit.
            // `created_at` is passed only its column name, relying on the builder's defaults for
            // description and nullability.
            CreateTable(
                "sms_hysteria",
                "Avoid sending too many sms messages in a short time interval to one person")
                .Legacy
                .SetTableNames("sms_hysteria", "SmsHysteria")
                .TableProperties.CsDirectAccess()
                .Legacy
                .PrimaryKey("id", "Primary key")
                .Legacy
                    .SetFieldNames("id", "SmsHysteriaId")
                .Legacy
                    .SetFieldNames("id", "SmsHysteriaId")
                .AddString("recipient_address", "", 255)
                .Legacy
                    .SetFieldNames("recipient_address", "RecipientAddress")
                .AddDateTime(
                    "created_at")
                .Legacy
                    .SetFieldNames("created_at", "CreatedAt");
        }

        /// <summary>
        /// Records snapshots of the system database and attachments, with a creation time and a
        /// user comment.
        /// </summary>
        void CreateTableSnapshot()
        {
            // `user_comment` is capped at 255 characters. Neither column sets isNotNull, so a
            // snapshot row can be stored without a timestamp or comment.
            CreateTable(
                "snapshot",
                "Snapshots taken of the system database and attachments via soap")
                .Legacy
                .SetTableNames("snapshot", "Snapshot")
                .TableProperties.CsDirectAccess()
                .Legacy
                .PrimaryKey("id", "Primary key")
                .Legacy
                    .SetFieldNames("id", "SnapshotId")
                .AddDateTime(
                    "created_at",
                    "Snapshot file created at")
                .Legacy
                    .SetFieldNames("created_at", "CreatedAt")
                .AddString(
                    "user_comment",
                    "Comment from the user",
                    255)
                .Legacy
                    .SetFieldNames("user_comment", "UserComment");
        }
    }
}
