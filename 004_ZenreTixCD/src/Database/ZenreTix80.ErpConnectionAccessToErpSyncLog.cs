/*
 * Defines the schema for eight ERP-synchronization tables, one private method per table, each a
 * single fluent chain started by the inherited CreateTable. Every chain sets the legacy primary
 * key, field names and language, then adds columns, and most finish with registered/updated
 * stamps. The tables link by foreign key. Connection access, actor-type configuration and external
 * keys point at ErpConnection. An external key also pairs an ErpInternalKey (table plus record)
 * with that connection. Fields hang off an actor-type configuration, list-item mappings off a
 * field, and sync log rows off an external key.
 */
using System;
using System.Linq;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;
using ZenreTix.CD.DSL.Implementation;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Grants rights on one ERP connection; only the connection link is required, while
        /// AssociateId and UserGroupId are both optional, and the two CanConnect/CanCreateERP flags
        /// carry the actual permissions.
        /// </summary>
        private void CreateTableErpConnectionAccess()
        {
            // The table gets no index, so any number of rows may exist for the same connection,
            // associate or group.
            base.CreateTable("ErpConnectionAccess", "Access control for Erp Connections")
            .Legacy.PrimaryKey("erpconnectionaccess_id", "Primary key")
            .Legacy.SetFieldNames("id", "ErpConnectionAccessId")
            .Legacy.CSLang()

            .AddForeignKey("ErpConnectionId", "Link to Erp connection we're granting access for", "ErpConnection", isRequired: true)
            .AddForeignKey("AssociateId", "If set, then this row grants access for a particular associate", "associate")
            .AddForeignKey("UserGroupId", "If set, then this row grants access for a particular group of users", "UserGroup")

            .AddBool("CanConnect", "If set, then this user/group is allowed to create and break connections between EXISTING actors in ERP and CRM")
            .AddBool("CanCreateERP", "If set, then this user/group is allowed to create NEW actors in ERP and connect them to CRM")

            .AddRegisteredUpdated();
        }

        /// <summary>
        /// Records which ERP actor types are configured on a connection, optionally paired with a
        /// CRM actor type, and whether that pairing is active.
        /// </summary>
        private void CreateTableErpConnectionActorType()
        {
            // The unique index allows one row per connection and ERP actor type: a second row for
            // connection 5 with the same ERP type is rejected. The CRM-side index is not unique,
            // so two ERP types on connection 5 may share one CRM type.
            base.CreateTable("ErpConnectionActorType", "Data about the configuration of one Erp Actor on one ErpConnection")
            .Legacy.PrimaryKey("erpconnectionactortype_id", "Primary key")
            .Legacy.SetFieldNames("id", "ErpConnectionActorTypeId")
            .Legacy.CSLang()

            .AddForeignKey("ErpConnectionId", "The connection this actor is configured for", "ErpConnection", isRequired: true)
            .AddEnum<ErpActorType>("ActorTypeErp", "The actor type (ERP side)", isRequired: true)
            .AddEnum<CrmActorType>("ActorTypeCrm", "The actor type (CRM side)")
            .AddBool("IsActive", "Is this mapping/synchronization configuration currently active", isRequired: true)
            .AddRegisteredUpdated()

            .AddUniqueIndex("ErpConnectionId", "ActorTypeErp")
            .AddIndex("ErpConnectionId", "ActorTypeCrm");
        }

        /// <summary>
        /// Describes a connector endpoint by URL and display name, with no foreign keys of its own.
        /// </summary>
        private void CreateTableErpConnector()
        {
            // Rows are soft-deleted through the Deleted flag rather than removed. ConfigXml takes
            // int.MaxValue as its length so whole config fragments fit, while URL is capped at
            // 1023 characters and DisplayName at 254.
            base.CreateTable("ErpConnector", "One ERP Connector, known by its URL")
            .Legacy.PrimaryKey("erpconnector_id", "Primary key")
            .Legacy.SetFieldNames("id", "ErpConnectorId")
            .Legacy.CSLang()

            .AddString("URL", "The URL where the connector is located and can be called", 1023)
            .AddString("DisplayName", "Name shown in the list", 254)
            .AddBool("Deleted", "If set, then this is a row that has been 'deleted'; we do not physically delete rows to avoid disaster")
            .AddString("ConfigXml", "Zero or more XML fragments to be added to the .config file, to specify any needed overrides for WCF", int.MaxValue)
            .AddRegisteredUpdated();
        }

        /// <summary>
        /// Ties a synchronized internal record to its key in one ERP system, keeping the latest
        /// point seen there as a free-form string.
        /// </summary>
        private void CreateTableErpExternalKey()
        {
            // The two unique indexes make the link one-to-one per connection. An internal key has
            // at most one external key on a given connection, and on that connection a given actor
            // type and ERP key (for example customer "C100") can belong to only one internal key.
            base.CreateTable("ErpExternalKey", "The external (ERP-facing) key related to a synchronized record / connection")
            .Legacy.PrimaryKey("erpexternalkey_id", "Primary key")
            .Legacy.SetFieldNames("id", "ErpExternalKeyId")
            .Legacy.CSLang()

            .AddForeignKey("ErpInternalKeyId", "Link to the internal key and thus the original table/record in ZenreTix that is being synchronized", "ErpInternalKey", isRequired: true)
            .AddForeignKey("ErpConnectionId", "Link to the Erp connection the key relates to", "ErpConnection", isRequired: true)
            .AddString("ErpKey", "The primary key from the ERP system", 254, isRequired: true)
            .AddEnum<ErpActorType>("ActorType", "The actor type within the ERP system of this synchronized record", isRequired: true)
            .AddString("MostRecentTimestamp", "Datetime, transaction number or other identification of the point in time of the most-recently seen actor in the ERP system", 254, isRequired: true)
            .AddRegisteredUpdated()
            .AddUniqueIndex("ErpConnectionId", "ErpInternalKeyId")
            .AddUniqueIndex("ErpConnectionId", "ActorType", "ErpKey");
        }

        /// <summary>
        /// Holds per-field metadata and mapping settings for one connection/actor-type
        /// configuration, so list mappings and the GUI can hang off a field row.
        /// </summary>
        private void CreateTableErpField()
        {
            // The unique index on configuration plus ErpFieldKey keeps one row per ERP field in
            // each configuration. DefaultValue and FirstSyncDefaultValue are strings capped at 254
            // characters, and MissingInERP marks rows kept after the connector stopped listing
            // them.
            base.CreateTable("ErpField", "Store the metadata describing the fields that belong to an actor/connection combination, as described by the Erp Connector")
            .Legacy.PrimaryKey("erpfield_id", "Primary key")
            .Legacy.SetFieldNames("id", "ErpFieldId")
            .Legacy.CSLang()

            .AddForeignKey("ErpConnectionActorTypeId", "Link to Erp Connection/Actor type", "ErpConnectionActorType", isRequired: true)
            .AddString("ErpFieldKey", "The ERP field key", 254, isRequired: true)
            .AddString("DisplayName", "Localized field name – shown in the GUI as the label for the control.", 254, isRequired: true)
            .AddString("DisplayDescription", "Tooltip for the field name.", 254)
            .AddEnum<FieldMetadataType>("FieldType", "Field type")
            .AddString("ListName", "The ERP list name, if the field has a list of values supplied by the ERP Connector", 254)
            .AddString("DefaultValue", "Default value, stored using CultureDataFormatter format if it is not a string", 254)
            .AddInt("MaxLength", "Maximum size of the field, if there is a limit")
            .AddEnum<FieldAccess>("Access", "Access restrictions for the field")
            .AddBool("HasFirstSyncDefaultValue", "Should a default value be set on first sync")
            .AddString("FirstSyncDefaultValue", "The default value to be set, can be blank", 254)

            .AddBool("PromptUser", "Should the field be shown in the first-sync GUI; independent of whether a default value should be set")
            .AddBool("Mandatory", "Should the user be forced to set a value (the Erp Connector may declare fields mandatory as well)")
            .AddString("CrmFieldKey", "The CRM field name, as implemented by the Sync entities", 254)
            .AddBool("SyncToCrm", "Should value changes in ERP be automatically transferred to CRM")
            .AddBool("SyncToErp", "Should value changes in CRM be automatically transferred to ERP")
            .AddBool("ShowInGui", "Should this field be shown as a (read-only!) field in the CRM Gui")
            .AddBool("ShowInSearch", "Should this field be shown in searches")
            .AddInt("Rank", "Rank order of lines in GUI, relevant if ShowInGui is true")
            .AddString("ListReference", "Reference to CRM list, if a mapping exists. Format: table=<table name>[&<extra id>=<value>], to make it independent of actual table numbers", 254)
            .AddBool("MissingInERP", "Set to true if this field has previously been defined, but was no longer in the 'supported fields' response from the connector. This typically happens if the target ERP system changes, and means the field needs to be unmapped.")

            .AddRegisteredUpdated()
            .AddUniqueIndex("ErpConnectionActorTypeId", "ErpFieldKey")
            ;

        }

        /// <summary>
        /// Identifies a synchronized internal record by table number and record id, and is the
        /// target of ErpExternalKey rows.
        /// </summary>
        private void CreateTableErpInternalKey()
        {
            // The unique index over recordId and tableId allows one internal key per record, so
            // record 42 in one table and record 42 in another still get separate rows.
            base.CreateTable("ErpInternalKey", "The internal (zenretix-facing) key related to a synchronized record")
            .Legacy.PrimaryKey("erpinternalkey_id", "Primary key")
            .Legacy.SetFieldNames("id", "ErpInternalKeyId")
            .Legacy.CSLang()

            .AddTableNumber("tableId", "ID of table this right is valid for", isRequired: true)
            .AddRecordId("recordId", "ID of row this right applies to", isRequired: true)
            .AddString("MostRecentTimestamp", "Datetime, transaction number or other identification of the point in time of the most-recently seen actor in the ERP system", 254, isRequired: true)
            .AddRegisteredUpdated()
            .AddUniqueIndex("recordId", "tableId")
            ;
        }

        /// <summary>
        /// Maps one ERP list item of a field to a CRM list item; the CRM list itself is identified
        /// through the field's ListReference.
        /// </summary>
        private void CreateTableErpListItemMapping()
        {
            // ErpFieldId plus ErpItemKey is unique, so an ERP item has one mapping per field.
            // CrmItemKey is not required, so an ERP item row may exist without a CRM item.
            base.CreateTable("ErpListItemMapping", "Defines a mapping of ERP to CRM fields, per connection and actor type")
            .Legacy.PrimaryKey("erplistitemmapping_id", "Primary key")
            .Legacy.SetFieldNames("id", "ErpListItemMappingId")
            .Legacy.CSLang()

            .AddForeignKey("ErpFieldId", "Link to the Erp field (and implicitly to crm list and Erp Connection)", "ErpField", isRequired: true)
            .AddString("ErpItemKey", "The unique key in the ERP system for this list item", 254, isRequired: true)
            .AddInt("CrmItemKey", "The unique key in the CRM database for this list item (list/table is identified by the ListReference in ErpField)")
            .AddRegisteredUpdated()
            .AddUniqueIndex("ErpFieldId", "ErpItemKey")
            ;
        }

        /// <summary>
        /// Logs each value change made by the sync, with the direction given by TargetIsCrm and the
        /// old and new values kept as strings.
        /// </summary>
        private void CreateTableErpSyncLog()
        {
            // The external key link is optional and the table has no index. OldValue and NewValue
            // are capped at 254 characters, like the field keys.
            base.CreateTable("ErpSyncLog", "Record all field changes done by the Erp Sync")
            .Legacy.PrimaryKey("erpsynclog_id", "Primary key")
            .Legacy.SetFieldNames("id", "ErpSyncLogId")
            .Legacy.CSLang()

            .AddForeignKey("ErpExternalKeyId", "Link to the external key, indirectly also to the connection and internal key", "ErpExternalKey")
            .AddString("ErpFieldKey", "ERP field name/key", 254)
            .AddString("CrmFieldKey", "CRM field name/key", 254)
            .AddBool("TargetIsCrm", "Was the CRM field the target of the change? If false, then it was the ERP field that was changed by this sync operation")
            .AddString("OldValue", "The old value of the target field", 254)
            .AddString("NewValue", "The new value of the target field", 254)

            .AddRegisteredUpdated();
        }

    }
}
