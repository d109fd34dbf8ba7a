/*
 * Declares five tables for the ZenreTix80 dictionary step, each through one fluent CreateTable
 * chain that adds table properties, fields and indexes in sequence. ContactInterest links a
 * contact to an entry of the ContInt list table. ContIntGroupLink and ContIntHeadingLink each join
 * ContInt to a UserGroup or Heading row by foreign key. CounterValue stands apart, holding
 * per-contact or per-project counts and dates split by record type, direction, intent, sale status
 * and amount class. Other tables are named only by string, as the targets of foreign keys.
 */
using System.Collections.Generic;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Builds the contact-to-interest link table. Both foreign keys form the unique index, so
        /// one contact can hold a given interest in at most one row, and startDate and endDate give
        /// that row its span.
        /// </summary>
        void CreateTableContactInterest()
        {
            // Each legacy rename is chained right after the table or field it applies to and gives
            // a short and a long name, e.g. cont_id and ContactId for contact_id. The spare flags
            // field is added with no default value.
            CreateTable("contactinterest", "Link-table between contact and interests in ContInt", dataTransferable: false, isFileSystemData: false)
                .Legacy.SetTableNames("Cintr", "ContactInterest")
                .TableProperties.CodeGeneration(MDOFlags.NoMDO, HDBFlags.AlwaysCreateHDB, UdefFlags.AddNo, SentryFlags.NoSentryIsPublic)
                .TableProperties.Replication(ReplicationFlags.CompanyDataDataIndependentHistory)
                .AddForeignKey("contact_id", "Owning contact", "contact", true, null, false).Legacy.SetFieldNames("cont_id", "ContactId")
                .AddForeignKey("cinterest_idx", "Contact interest link", "ContInt", true, null, null, null, true).Legacy.SetFieldNames("intr_idx", "CinterestIdx")
                .AddDateTime("startDate", "Start date for this interest - no GUI", null, null, null, null, true)
                .AddDateTime("endDate", "End date for this interest - no GUI", null, null, null, null, true)
                .Legacy
                .AddField(DictFieldType.Int, "flags", "Spare flag field", defaultValue: null)
                .AddRegisteredUpdated()
                .AddUniqueIndex("contact_id", "cinterest_idx")
                .Legacy.AddClusteredIndex(false, "contact_id");
        }

        /// <summary>
        /// Builds the ContInt list table that ContactInterest, ContIntGroupLink and
        /// ContIntHeadingLink point at through cinterest_idx or contint_id. Its own columns are
        /// only the primary key plus what AddMDO and AddRegisteredUpdated add.
        /// </summary>
        void CreateTableContInt()
        {
            // Unlike ContactInterest, this table is replicated with the DictionaryTable flag and
            // uses the RefuseChangeIfDataExists form of the HDB flag, the same flags the two link
            // tables below use. Its HideByGroup_List flag pairs with the HideByGroup_Link flag on
            // those link tables.
            CreateTable("ContInt", "ContInt list table. List-text of all valid contact interest types.", dataTransferable: false, isFileSystemData: false)
                .TableProperties.CodeGeneration(MDOFlags.HideByGroup_List_MayBeUsedAsConstructorTypeList, HDBFlags.AlwaysCreateHDB_RefuseChangeIfDataExists, UdefFlags.AddNo, SentryFlags.NoSentryIsLocal)
                .TableProperties.Replication(ReplicationFlags.DictionaryTableDataIndependentHistory)
                .Legacy.PrimaryKey("ContInt_id", "Primary key").Legacy.SetFieldNames("id", "ContIntId")
                .AddMDO().AddRegisteredUpdated();
        }

        /// <summary>
        /// Joins ContInt entries to UserGroup rows. Both foreign keys pass the same trailing
        /// arguments as the cinterest_idx key in ContactInterest.
        /// </summary>
        void CreateTableContIntGroupLink()
        {
            // The primary key keeps its long legacy name ContintgrouplinkId, while the foreign key
            // field contint_id gets the long name ContIntId.
            CreateTable("ContIntGroupLink", "User group link table for ContInt, for MDO item hiding", dataTransferable: false, isFileSystemData: false)
                .Legacy.SetTableNames("ContIntGL", "ContIntGroupLink")
                .TableProperties.CodeGeneration(MDOFlags.HideByGroup_Link, HDBFlags.AlwaysCreateHDB_RefuseChangeIfDataExists, UdefFlags.AddNo, SentryFlags.NoSentryIsLocal)
                .TableProperties.Replication(ReplicationFlags.DictionaryTableDataIndependentHistory)
                .Legacy.PrimaryKey("contintgrouplink_id", "Primary key").Legacy.SetFieldNames("id", "ContintgrouplinkId").Legacy.SetFieldNames("id", "ContintgrouplinkId")
                .AddForeignKey("contint_id", "Link to ContInt list table", "ContInt", true, null, null, null, true).Legacy.SetFieldNames("contint_id", "ContIntId")
                .AddForeignKey("group_id", "Link to Group table", "UserGroup", true, null, null, null, true).Legacy.SetFieldNames("group_id", "GroupId")
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Matches the group link table field for field, with Heading in place of UserGroup. The
        /// two differ only in names, descriptions and the second target table, so a change to one
        /// shape needs the same change in the other.
        /// </summary>
        void CreateTableContIntHeadingLink()
        {
            CreateTable("ContIntHeadingLink", "Heading link table for ContInt, for MDO headers", dataTransferable: false, isFileSystemData: false)
                .Legacy.SetTableNames("ContIntHL", "ContIntHeadingLink")
                .TableProperties.CodeGeneration(MDOFlags.HideByGroup_Link, HDBFlags.AlwaysCreateHDB_RefuseChangeIfDataExists, UdefFlags.AddNo, SentryFlags.NoSentryIsLocal)
                .TableProperties.Replication(ReplicationFlags.DictionaryTableDataIndependentHistory)
                .Legacy.PrimaryKey("contintheadinglink_id", "Primary key").Legacy.SetFieldNames("id", "ContintheadinglinkId").Legacy.SetFieldNames("id", "ContintheadinglinkId")
                .AddForeignKey("contint_id", "Link to ContInt list table", "ContInt", true, null, null, null, true).Legacy.SetFieldNames("contint_id", "ContIntId")
                .AddForeignKey("heading_id", "Link to Heading table", "Heading", true, null, null, null, true).Legacy.SetFieldNames("heading_id", "HeadingId")
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Builds a counter table in which, going by the field descriptions, a zero in contact_id,
        /// person_id or project_id means the row does not count for that kind of record. Each row
        /// is further split by record type, direction, intent, sale status and amount class.
        /// </summary>
        void CreateTableCounterValue()
        {
            // Counts come in pairs, one per period: the first period uses totalRegInPeriod and
            // notCompletedInPeriod, the second uses extra1_count and extra2_count, and the third
            // uses extra3_count and extra4_count. A phone row (record_type 5) therefore stores its
            // third-period not-completed total in extra4_count. Only this table sets
            // isFileSystemData to true and uses NeverHDB. Each of its six indexes starts with
            // contact_id, project_id, record_type or sale_status.
            CreateTable("CounterValue", "Visible for rights", dataTransferable: false, isFileSystemData: true)
                .TableProperties.CodeGeneration(MDOFlags.NoMDO, HDBFlags.NeverHDB, UdefFlags.AddNo, SentryFlags.NoSentryIsLocal)
                .Legacy.PrimaryKey("CounterValue_id", "Primary key").Legacy.SetFieldNames("id", "CounterValueId")
                .AddForeignKey("contact_id", "Link to contact, 0 if this counter is not for contacts", "contact", isNotNull: true).Legacy.SetFieldNames("contact_id", "ContactId")
                .AddForeignKey("person_id", "Link to person, 0 if this counter is not for person (always 0 in 6.0)", "person", isNotNull: true).Legacy.SetFieldNames("person_id", "PersonId")
                .AddForeignKey("project_id", "Link to project, 0 if this counter is not for project", "project", isNotNull: true).Legacy.SetFieldNames("project_id", "ProjectId")
                .AddId("extra1_id", "Spare ID for future links", isNotNull: true).Legacy.SetFieldNames("extra1_id", "Extra1Id")
                .AddId("extra2_id", "Spare ID for future links", isNotNull: true).Legacy.SetFieldNames("extra2_id", "Extra2Id")
                .AddEnum<AppntRecordType>("record_type", "Same as task.record_type: 1 = app, 2 = doc, 3 = email, 4 = fax, 5 = phone, 6 = todo - see EAppntRecordTypes", isNotNull: true).Legacy.SetFieldNames("record_type", "RecordType")
                .AddEnum<AppntDirection>("direction", "Same as task.direction: Direction: 0 = none, 1 = incoming, 2 = outgoing", isNotNull: true)
                .AddForeignKey("intent_id", "Link to Intent list", "Intent", isNotNull: true).Legacy.SetFieldNames("intent_id", "IntentId")
                .AddEnum<SaleStatus>("sale_status", "Sale status: 0 = Unknown, 1 = open, 2 = closed, 3 = lost, 4 = all sales", isNotNull: true).Legacy.SetFieldNames("sale_status", "SaleStatus")
                .AddForeignKey("amountClassId", "Sale amount class, for splitting sale counters by amounts", "AmountClass", isNotNull: true).Legacy
                .AddField(DictFieldType.Int, "totalReg", "Total registered records of this type", isNotNull: true).Legacy
                .AddField(DictFieldType.Int, "totalRegInPeriod", "Total registered records of this type in the first period (there are up to three period definitions)", isNotNull: true).Legacy
                .AddField(DictFieldType.Int, "notCompleted", "Total records with status Not Completed", isNotNull: true).Legacy
                .AddField(DictFieldType.Int, "notCompletedInPeriod", "Total records with status Not Completed in the first period (there are up to three period definitions)", isNotNull: true)
                .AddDateTime("lastRegistered", "ActiveDate/SaleDate/CreatedAt of last activity/sale/ticket of this type")
                .AddDateTime("lastCompleted", "ActiveDate/SaleDate/CreatedAt of last COMPLETED activity/sale/ticket of this type")
                .AddDateTime("lastDoBy", "ActiveDate/SaleDate/CreatedAt of last NOT COMPLETED activity/sale/ticket of this type").Legacy
                .AddField(DictFieldType.Int, "extra1_count", "Total registered records of this type in the second period (there are up to three period definitions)").Legacy.SetFieldNames("extra1_count", "Extra1Count").Legacy
                .AddField(DictFieldType.Int, "extra2_count", "Total records with status Not Completed in the second period (there are up to three period definitions)").Legacy.SetFieldNames("extra2_count", "Extra2Count").Legacy
                .AddField(DictFieldType.Int, "extra3_count", "Total registered records of this type in the third period (there are up to three period definitions)").Legacy.SetFieldNames("extra3_count", "Extra3Count").Legacy
                .AddField(DictFieldType.Int, "extra4_count", "Total records with status Not Completed in the third period (there are up to three period definitions)").Legacy.SetFieldNames("extra4_count", "Extra4Count")
                .AddRegisteredUpdated()
                .AddIndex("contact_id", "record_type")
                .AddIndex("contact_id", "sale_status")
                .AddIndex("project_id", "record_type")
                .AddIndex("project_id", "sale_status")
                .AddIndex("record_type", "direction", "intent_id")
                .AddIndex("sale_status", "amountClassId");
        }
    }
}
