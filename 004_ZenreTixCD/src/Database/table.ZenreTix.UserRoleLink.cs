/*
 * Four private methods declare four database tables for this DictionaryStep by chaining calls on
 * the builder that CreateTable returns. Each chain names the table and its description, then adds
 * the primary key, fields, foreign keys and indexes in the order written. Modifiers such as
 * SetHash and Legacy.SetFieldNames are placed right after the field they qualify. So a field can
 * only be moved together with its modifiers. The methods share no state besides the builder each
 * one starts.
 */
using System;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Declares the associate-to-role link table. Both associate_id and role_id are non-null
        /// foreign keys, and only associate_id also gets an index. The two keys, linkType and
        /// encryptedCheck are hashed. encryptedCheck uses HashFlags.CombinedUnencrypted rather than
        /// the default. The registered and updated audit columns are written out here one by one,
        /// with their legacy names. The other tables use AddRegisteredUpdated for this.
        /// </summary>
        private void CreateTableUserRoleLink()
        {
            // This is the only table here that sets code generation: no MDO flags, a handler class
            // and SentryFlags.Key. Its replication is DbRepReplicable alone, without the
            // DbRepNoHiLo flag that VisibleFor and WinPosSize add.
            CreateTable("UserRoleLink", "Link between user role and user")
                .TableProperties
                .CodeGeneration(flags: MDOFlags.None, hdbflags: HDBFlags.CreateHandlerClass, sentryflags: SentryFlags.Key)
                .TableProperties
                .Replication(ReplicationFlags.DbRepReplicable)
                .Legacy
                .PrimaryKey("UserRoleLink_id", "Primary key")
                .Legacy
                .SetFieldNames("id", "UserRoleLinkId")

                .AddForeignKey("associate_id", "Link to associate", "associate", nonNull: true, index: true)
                .SetHash()
                .Legacy
                .SetFieldNames("assoc_id", "AssociateId")

                .AddForeignKey("role_id", "Link to Role", "Role", nonNull: true)
                .SetHash()
                .Legacy
                .SetFieldNames("role_id", "RoleId")
                .Legacy

                .AddField(DictFieldType.Smallint,
                    "linkType",
                    "Reserved for future extension, not used",
                    nonNull: true, unique: false)
                .SetHash()

                .AddString("encryptedCheck",
                           "Encrypted data, to detect unwanted changes",
                           254,
                           nonNull: true, unique: false)
                .SetHash(HashFlags.CombinedUnencrypted)

                .AddDateTime("registered", "Registered when", nonNull: true, unique: false, changeableAfterWrite: true)
                .Legacy
                .SetFieldNames("reg", "Registered")

                .AddForeignKey("registered_associate_id",
                               "Registered by whom",
                               "associate",
                               nonNull: true, unique: false)
                .Legacy
                .SetFieldNames("reg_id", "RegisteredAssociateId")

                .AddDateTime("updated", "Last updated when", nonNull: true, unique: false, changeableAfterWrite: true)
                .AddForeignKey("updated_associate_id",
                                "Last updated by whom",
                                "associate",
                                nonNull: true, unique: false)
                .Legacy
                .SetFieldNames("update_id", "UpdatedAssociateId")

                .AddUShort("updatedCount",
                           "Number of updates made to this record",
                           nonNull: true, unique: false);
        }

        /// <summary>
        /// Declares one visibility right per row. The target record is named by the pair tableId
        /// and recordId. According to the field descriptions, 0 in forAll, forGroupId or forAssocId
        /// means no visibility through that path. For example, forAll 0, forGroupId 0 and
        /// forAssocId 7 would mean the record is visible to associate 7 alone. All five of these
        /// columns are hashed together with encryptedCheck.
        /// </summary>
        private void CreateTableVisibleFor()
        {
            // The four shortcut foreign keys are read-only and are not marked non-null or hashed.
            // They exist only to speed up joins for one table type each. There are two indexes.
            // The first is (recordId, tableId). The second leads with tableId and covers every
            // visibility column, so lookups by table alone can use it.
            CreateTable("VisibleFor",
                        "Visible for rights, who may see this appointment/document, sale,  salehist or selection")
                .TableProperties
                .Replication(ReplicationFlags.DbRepReplicable | ReplicationFlags.DbRepNoHiLo)
                .Legacy
                .PrimaryKey("VisibleFor_id", "Primary key")
                .Legacy
                .SetFieldNames("id", "VisibleForId")

                .AddTableNumber("tableId", "ID of table this right is valid for", nonNull: true)
                .SetHash()
                .AddRecordId("recordId", "ID of row this right applies to", nonNull: true)
                .SetHash()
                .AddId("forAll", "1 = visible to all, 0 = not visible to all", nonNull: true)
                .SetHash()
                .AddForeignKey("forGroupId", "0 = not visible to any particular group, or ID of group", "UserGroup", nonNull: true)
                .SetHash()
                .AddForeignKey("forAssocId", "0 = not visible to any particular associate, or ID of associate", "associate", nonNull: true)
                .SetHash()

                .AddString("encryptedCheck", "Encrypted checksum field, to prevent tampering", 254, nonNull: true)
                .SetHash(HashFlags.CombinedUnencrypted)

                .AddForeignKey("appointmentId", "Shortcut: appointment id, if tableId = appointment; to give faster joins", "appointment", readOnly: true)
                .AddForeignKey("saleId", "Shortcut: sale id, if tableId = sale to give faster joins", "sale", readOnly: true)
                .AddForeignKey("saleHistId", "Shortcut: salehist id, if tableId = salehist to give faster joins", "SaleHist", readOnly: true)
                .AddForeignKey("selectionId", "Shortcut: selection id, if tableId = selection to give faster joins", "selection", readOnly: true)
                .AddRegisteredUpdated()

                .AddIndex("recordId", "tableId")
                .AddIndex("tableId", "recordId", "forAll", "forGroupId", "forAssocId");
        }

        /// <summary>
        /// Declares a usage-statistics table. There is no TableProperties call, so this definition
        /// sets no replication and no code generation. The fields version, assocId, timestamp and
        /// viewState are non-null. aggregateBin and aggregateCount pass no nonNull argument. The
        /// table adds no index and no registered/updated columns.
        /// </summary>
        private void CreateTableWebAppUsage()
        {
            // viewState is capped at 254 characters, the same length used for the string fields of
            // the other tables.
            CreateTable("WebAppUsage",
                        "Usage statistics for web applications")
                .Legacy
                .PrimaryKey("WebAppUsage_id",
                            "Primary key")
                .Legacy
                .SetFieldNames("id", "WebAppUsageId")
                .Legacy

                .AddField(DictFieldType.Smallint,
                          "version",
                          "Version number of usage stats", nonNull: true)

                .AddForeignKey("assocId", "ID of associate", "associate", nonNull: true)

                .AddDateTime("timestamp",
                             "Time stamp of operation",
                             nonNull: true
                            )

                .AddString("viewState", "Current view state, excluding data", 254,
                           nonNull: true)
                .Legacy
                .AddField(DictFieldType.Smallint, "aggregateBin", "Bin no. If this is aggregated data")
                .Legacy
                .AddField(DictFieldType.Smallint, "aggregateCount", "Bin count, if this is aggregated data");

        }

        /// <summary>
        /// Declares saved window geometry for each associate and owning dialog. The index on
        /// (assoc_id, owner) matches lookups by those two columns. state holds a ShowWindowState
        /// value, and its description lists 0, 1 and 2. extraId is the only field here declared
        /// without nonNull.
        /// </summary>
        private void CreateTableWinPosSize()
        {
            // The legacy field name for assoc_id keeps the same column name and only adds the
            // AssocId property name.
            CreateTable("WinPosSize",
                        "Stores the position and size of each window, so they can be shown in the same place again")
                .TableProperties
                .Replication(ReplicationFlags.DbRepReplicable | ReplicationFlags.DbRepNoHiLo)
                .Legacy

                .PrimaryKey("WinPosSize_id",
                            "Primary key")
                .Legacy
                .SetFieldNames("id", "WinPosSizeId")

                .AddForeignKey("assoc_id",
                               "Owning associate",
                               "associate",
                               nonNull: true)
                .Legacy
                .SetFieldNames("assoc_id", "AssocId")
                .AddString("owner",
                           "The dialog, panel or whatever that owns this record", 254,
                           nonNull: true)

                .AddEnum<ShowWindowState>("state",
                                          "Normal = 0, Maximized = 1, Minimized = 2",
                                          nonNull: true)

                .AddId("extraId",
                       "Spare ID, not yet in use")

                .AddInt("leftX", "X of origin, left edge of widget", nonNull: true)

                .AddInt("upperY", "Y of origin, upper edge of widget", nonNull: true)

                .AddInt("width", "The width of the widget", nonNull: true)

                .AddInt("height", "The height of the widget", nonNull: true)

                .AddString("extraInfo", "Extra information - show state, or whatever is required", 254,
                           nonNull: true)

                .AddRegisteredUpdated()

                .AddIndex("assoc_id", "owner");
        }
    }
}
