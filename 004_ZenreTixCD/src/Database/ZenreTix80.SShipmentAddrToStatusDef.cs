/*
 * These private methods of the partial DictionaryStep class each define one database table with a
 * fluent builder: CreateTable opens the definition, and each chained call adds a field or key, or
 * sets table properties and legacy names on it. The Legacy.SetTableNames and Legacy.SetFieldNames
 * calls pair each stored table or column name with a PascalCase name. Foreign keys name their
 * target tables as strings (s_shipment, person, ticket, contact, StakeholderRole, UserGroup,
 * Heading, Task). The methods share no state of their own, and none calls another.
 */
using System;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        
        /// <summary>
        /// Defines the per-recipient table of a shipment. Each row holds one address or recipient
        /// plus the fields used to hand it to a sender process: the claim stamp, the sender number
        /// and the send status.
        /// </summary>
        private void CreateTableSShipmentAddr()
        {
            // Each Legacy.SetFieldNames call follows the field it renames. The status column is
            // typed by the ShipmentAddrStatus enum and is given ShipmentAddrStatus.Unknown. The
            // address length (255) is passed positionally, while bounce_reason passes its length
            // (1023) by name, so it keeps the optional arguments between them as they are.
            CreateTable("s_shipment_addr", "Addresses that are ready to be sent in a shipment.")
                .Legacy.SetTableNames("s_shipment_addr", "SShipmentAddr")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "Primary key")
                .Legacy.SetFieldNames("id", "SShipmentAddrId")
                .Legacy.SetFieldNames("id", "SShipmentAddrId")
                .AddForeignKey("shipment_id", "Which shipment this address belongs to", "s_shipment", true, -1, null, null, true)
                .Legacy.SetFieldNames("shipment_id", "ShipmentId")
                .AddString("address", "The email address", 255, true, "", null, null, true)
                .AddString("name", "The name of the recipient")
                .AddInt("timestamp", "A stamp set when this address it taken by ejSender to prevent two ejSenders to take one address.")
                .AddForeignKey("customer_id", "Id of the customer if this entry is created by a dynamic list", "person", true, -1, null, null, true)
                .Legacy.SetFieldNames("customer_id", "CustomerId")
                .AddInt("type", "Indicates if this is an email or a sms", null, 0)
                .AddInt("sender_nr", "Used for multiple ejSenders. This field indicate which ejSender process this belongs to")
                .Legacy.SetFieldNames("sender_nr", "SenderNr")
                .AddForeignKey("ticket_id", "Id of the ticket if this entry is created by a ticketSelection list", "ticket", true, -1, null, null, true)
                .Legacy.SetFieldNames("ticket_id", "TicketId")
                .AddEnum<ShipmentAddrStatus>("status", "Status for sending to this particular recipient", true, ShipmentAddrStatus.Unknown)
                .AddForeignKey("contact_id", "Id of contact bound to shipment address", "contact", true, -1, null, null, true)
                .Legacy.SetFieldNames("contact_id", "ContactId")
                .AddDateTime("sending_time", "Estimated or actual sent time (depends on status)", true, DateTime.MinValue)
                .Legacy.SetFieldNames("sending_time", "SendingTime")
                .AddString("bounce_reason", "Reason text received from mailing system", length: 1023)
                .Legacy.SetFieldNames("bounce_reason", "BounceReason");


        }

        /// <summary>
        /// Defines the SMTP server rows of a shipment. Each row links to one s_shipment row through
        /// shipment_id and stores a host name and port.
        /// </summary>
        private void CreateTableSSmtpServers()
        {
            // Unlike the other CreateTable calls here, this one passes two extra false arguments.
            // The smtp_port column is given 25, the standard SMTP port.
            CreateTable("s_smtp_servers", "Contains the smtp server for a shipment", false, false)
                .Legacy.SetTableNames("s_smtp_servers", "SSmtpServers")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "Primary key")
                .Legacy.SetFieldNames("id", "SSmtpServersId")
                .Legacy.SetFieldNames("id", "SSmtpServersId")
                .AddForeignKey("shipment_id", "Reference to the shipment which this smtp server belongs to", "s_shipment", true, -1, null, null, true)
                .Legacy.SetFieldNames("shipment_id", "ShipmentId")
                .AddString("smtp_server", "The actual smtp server")
                .Legacy.SetFieldNames("smtp_server", "SmtpServer")
                .AddInt("smtp_port", "The port of the SMTP server.", true, 25)
                .Legacy.SetFieldNames("smtp_port", "SmtpPort");

        }

        /// <summary>
        /// Defines StakeholderRole as a list table. Its code-generation flags request a C# class
        /// and a typed DataSet, plus the ID/name/description and user-group-link list features. It
        /// is replicated both outbound and inbound.
        /// </summary>
        private void CreateTableStakeholderRole()
        {
            // AddMDO supplies the list-item columns. AddRegisteredUpdated, which the two
            // StakeholderRole link tables below also end with, supplies the registered/updated
            // columns.
            CreateTable("StakeholderRole", "Role a stakeholder has in a sale")
                .TableProperties.CodeGeneration(HDB:HDBFlags.CSharpClass | HDBFlags.TypedDataSetClass, MDO:MDOFlags.IDNameDescription | MDOFlags.UserGroupLink)
                .TableProperties.Replication(ReplicationFlags.OutboundReplication | ReplicationFlags.InboundReplication)
                .Legacy.PrimaryKey("StakeholderRole_Id", "Primary key")
                .Legacy.SetFieldNames("id", "StakeholderRoleId")
                .AddMDO()
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Defines the many-to-many link between StakeholderRole and UserGroup. It is used to hide
        /// StakeholderRole items from user groups.
        /// </summary>
        private void CreateTableStakeholderRoleGroupLink()
        {
            // The legacy table name is shortened to StakeholderRoleGL. Both foreign keys pass null
            // in the slot where the shipment tables pass -1. The replication flags match
            // StakeholderRole, so link rows travel with the list items they refer to.
            CreateTable ("StakeholderRoleGroupLink", "User group link table for StakeholderRole, for MDO item hiding")
                .Legacy.SetTableNames("StakeholderRoleGL", "StakeholderRoleGroupLink")
                .TableProperties.CodeGeneration(HDB: HDBFlags.CSharpClass | HDBFlags.TypedDataSetClass, MDO: MDOFlags.UserGroupLink)
                .TableProperties.Replication(ReplicationFlags.OutboundReplication | ReplicationFlags.InboundReplication)
                .AddForeignKey("stakeholderrole_id", "Link to StakeholderRole list table", "StakeholderRole", true, null, null, null, true)
                    .Legacy.SetFieldNames("stakeholderrole_id", "StakeholderRoleId")
                .AddForeignKey("group_id", "Link to Group table", "UserGroup", true, null, null, null, true)
                    .Legacy.SetFieldNames("group_id", "GroupId")
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Defines the link between StakeholderRole and Heading. It has the same shape as the group
        /// link table above, with heading_id in place of group_id.
        /// </summary>
        private void CreateTableStakeholderRoleHeadingLink()
        {
            // The legacy name is shortened to StakeholderRoleHL. Its code-generation flags repeat
            // those of the group link, including MDOFlags.UserGroupLink.
            CreateTable("StakeholderRoleHeadingLink", "Heading link table for StakeholderRole, for MDO headers")
                .Legacy.SetTableNames("StakeholderRoleHL", "StakeholderRoleHeadingLink")
                .TableProperties.CodeGeneration(HDB: HDBFlags.CSharpClass | HDBFlags.TypedDataSetClass, MDO: MDOFlags.UserGroupLink)
                .TableProperties.Replication(ReplicationFlags.OutboundReplication | ReplicationFlags.InboundReplication)
                .AddForeignKey("stakeholderrole_id", "Link to StakeholderRole list table", "StakeholderRole", true, null, null, null, true)
                    .Legacy.SetFieldNames("stakeholderrole_id", "StakeholderRoleId")
                .AddForeignKey("heading_id", "Link to Heading table", "Heading", true, null, null, null, true)
                    .Legacy.SetFieldNames("heading_id", "HeadingId")
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Defines a table of pairs that place an element id into a selection's id list. Each row
        /// joins one ref_id to one list_id.
        /// </summary>
        private void CreateTableStaticListRef()
        {
            // ref_id and list_id are added with AddInt rather than AddForeignKey, so no target
            // table is named for either column.
            CreateTable("static_list_ref", "This table stores id references for selections id lists")
                .Legacy.SetTableNames("static_list_ref", "StaticListRef")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "Primary key")
                .Legacy.SetFieldNames("id", "StaticListRefId")
                .Legacy.SetFieldNames("id", "StaticListRefId")
                .AddInt("ref_id", "The id of the element which this item points to", true, -1, null, null, true)
                    .Legacy.SetFieldNames("ref_id", "RefId")
                .AddInt("list_id", "The id of the list we link to", true, -1, null, null, true)
                    .Legacy.SetFieldNames("list_id", "ListId");
        }

        /// <summary>
        /// Defines the status definition table. Each row describes one status that can be signalled
        /// on an owning entity, given by ownerTable. The row carries flags controlling visibility
        /// and recalculation, plus counters summarising StatusValue rows.
        /// </summary>
        private void CreateTableStatusDef()
        {
            // Names and descriptions are not columns here; per the table description they live in
            // LocaleText. numMatches and numNeedUpdate are added through Legacy.AddField with
            // DictFieldType.Int instead of AddInt. defaultTask is a foreign key to Task given with
            // only a name, description and target table. The table ends with the shared
            // registered/updated columns.
            CreateTable("StatusDef", "Status definitions. Name and description are in LocaleText for internationalization")
                .TableProperties.Replication(ReplicationFlags.OutboundReplication | ReplicationFlags.InboundReplication)
                .Legacy.PrimaryKey("StatusDef_id", "Primary key")
                .Legacy.SetFieldNames("id", "StatusDefId")
                .AddBool("isVisual", "Should the status be visualized (active) in the client")
                .AddBool("needsUpdate", "Is the definition dirty, ie., ALL values are invalid until a recalculation; this flag is set when the status DEFINITION is changed, as opposed to the flag on StatusValue")
                .AddUShort("rank", "Priority rank, in case more than one status is signalled. Lowest wins")
                .AddBool("deleted", "Deleted flag, 1 if this record is deleted (never from the database)")
                .AddTableNumber("ownerTable", "The owning entity, currently contact or project")
                .AddBool("dirtyOnChange", "If 1, the statusValue records should be set to dirty whenever information related to the owning entity changes. If 0, nothing happens.")
                .AddForeignKey("defaultTask", "Default task type for this status; the default task text is in the text table (since it can be long), and may contain template variables", "Task")
                .AddDateTime("lastGenerated", "When was this status last generated (i.e., statusValue rows created)")
                .Legacy.AddField(DictFieldType.Int
                                , "numMatches"
                                , "Number of targets that have this status, this should be the number of rows in StatusValue pointing to this definition, and that have isSignalled set to 1")
                .Legacy.AddField(DictFieldType.Int
                                , "numNeedUpdate"
                                , "Number of targets that had this status, but have their needsUpdate bit set due to some change")
                .AddRegisteredUpdated();
        }
    }
}
