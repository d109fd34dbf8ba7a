/*
 * Declares the project type and status tables, their link tables, a publishing table and the quote
 * root table, using the fluent schema DSL inherited from DictionaryStep. Each method makes a
 * single CreateTable call and chains onto it replication and code-generation properties, a legacy
 * primary key with its field names, then columns, foreign keys, audit columns from
 * AddRegisteredUpdated and, where present, an index. The methods share no state and none calls
 * another. Foreign keys name their target tables only by string, such as ProjType, ProjStatus,
 * UserGroup, Heading, sale and the quote version and alternative tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CD.DSL.V1;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Joins ProjType and ProjStatus many-to-many: each row pairs one type with one status and
        /// carries its own rank and deleted values, so one status can hold a different rank under
        /// each type it is linked to.
        /// </summary>
        void CreateTableProjectTypeStatusLink()
        {
            // The index covers projType_id first and then projStatus_id. It is declared with
            // AddIndex, not with the AddUniqueIndex that Publish uses, so this index alone does
            // not reject a repeated type and status pair. Both rank and deleted are unsigned
            // shorts, with a range of 0 to 65535.
            CreateTable("ProjectTypeStatusLink", "Many-many link table between project type and status, similar to sale type-stage link; and an anchor point for guide items", false, false)
                .TableProperties
                    .Replication(ReplicationFlags.All)
                .Legacy
                    .PrimaryKey("ProjectTypeStatusLink_id", "Primary key")
                           .Legacy.SetFieldNames("id", "ProjectTypeStatusLinkId")
                .AddForeignKey("projType_id", "Link to project type", "ProjType", true)
                    .Legacy.SetFieldNames("projType_id", "ProjTypeId")
                .AddForeignKey("projStatus_id", "Link to project status", "ProjStatus", true)
                    .Legacy.SetFieldNames("projStatus_id", "ProjStatusId")
                .AddUShort("rank", "Rank order ")
                .AddUShort("deleted", "0 -> record is active 1 -> record is \'deleted\' and should not be shown in lists")
                .AddRegisteredUpdated()
                .AddIndex("projType_id", "projStatus_id");
        }

        /// <summary>
        /// ProjStatus is a plain list table: besides its key it gets only the columns that AddMDO
        /// and AddRegisteredUpdated add. ProjType uses the same flags and replication and then adds
        /// its own columns after these.
        /// </summary>
        void CreateTableProjStatus()
        {
            // The Placement, Label, Caption and Icon MDO flags here differ from the Source and
            // Label pair used by the group and heading link tables that point at this table.
            CreateTable("ProjStatus", "ProjStatus list table. Project status")
                .TableProperties.CodeGeneration(MDOFlags.Placement | MDOFlags.Label | MDOFlags.Caption | MDOFlags.Icon,
                    HDBFlags.Register | HDBFlags.Settings | HDBFlags.Menus | HDBFlags.Icons,
                    UdefFlags.None,
                    SentryFlags.None)
                .TableProperties
                    .Replication(ReplicationFlags.All)
                .Legacy
                    .PrimaryKey("ProjStatus_id", "Primary key")
                           .Legacy.SetFieldNames("id", "ProjStatusId")
                .AddMDO()
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Links ProjStatus rows to UserGroup rows. Each row holds one status id and one group id.
        /// </summary>
        void CreateTableProjStatusGroupLink()
        {
            // Legacy.SetTableNames is given an abbreviated name and a full name. Both foreign keys
            // use the longer AddForeignKey overload ending in true, the same form used by the
            // other three group and heading link tables in this class.
            CreateTable("ProjStatusGroupLink", "User group link table for ProjStatus, for MDO item hiding")
                .Legacy.SetTableNames("ProjStatusGL", "ProjStatusGroupLink")
                .TableProperties.CodeGeneration(MDOFlags.Source | MDOFlags.Label,
                    HDBFlags.Register | HDBFlags.Settings | HDBFlags.Menus | HDBFlags.Icons,
                    UdefFlags.None,
                    SentryFlags.None)
                .TableProperties
                    .Replication(ReplicationFlags.All)
                .Legacy
                    .PrimaryKey("projstatusgrouplink_id", "Primary key")
                           .Legacy.SetFieldNames("id", "ProjstatusgrouplinkId")
                .Legacy
                    .SetFieldNames("id", "ProjstatusgrouplinkId")
                .AddForeignKey("projstatus_id", "Link to ProjStatus list table", "ProjStatus", true, null, null, null, true)
                    .Legacy.SetFieldNames("projstatus_id", "ProjStatusId")
                .AddForeignKey("group_id", "Link to Group table", "UserGroup", true, null, null, null, true)
                    .Legacy.SetFieldNames("group_id", "GroupId")
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Has the same chain, flags and replication as ProjStatusGroupLink. It differs only in its
        /// names and in pointing the second foreign key at Heading instead of UserGroup.
        /// </summary>
        void CreateTableProjStatusHeadingLink()
        {
            CreateTable("ProjStatusHeadingLink", "Heading link table for ProjStatus, for MDO headers")
                .Legacy.SetTableNames("ProjStatusHL", "ProjStatusHeadingLink")
                .TableProperties.CodeGeneration(MDOFlags.Source | MDOFlags.Label,
                    HDBFlags.Register | HDBFlags.Settings | HDBFlags.Menus | HDBFlags.Icons,
                    UdefFlags.None,
                    SentryFlags.None)
                .TableProperties
                    .Replication(ReplicationFlags.All)
                .Legacy
                    .PrimaryKey("projstatusheadinglink_id", "Primary key")
                           .Legacy.SetFieldNames("id", "ProjstatusheadinglinkId")
                .Legacy
                    .SetFieldNames("id", "ProjstatusheadinglinkId")
                .AddForeignKey("projstatus_id", "Link to ProjStatus list table", "ProjStatus", true, null, null, null, true)
                    .Legacy.SetFieldNames("projstatus_id", "ProjStatusId")
                .AddForeignKey("heading_id", "Link to Heading table", "Heading", true, null, null, null, true)
                    .Legacy.SetFieldNames("heading_id", "HeadingId")
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// ProjType extends the list-table shape with four settings columns, added after
        /// AddRegisteredUpdated. projectDuration is a plain int that is read together with
        /// durationUnit: a stored 3, for example, means nothing until it is combined with the
        /// DurationUnit member stored beside it.
        /// </summary>
        void CreateTableProjType()
        {
            // Nothing in this chain ties isAutoAdvance to hasGuide; they are two independent
            // booleans, so any combination of the two can be stored.
            CreateTable("ProjType", "ProjType list table. List of valid Project types.")
                .TableProperties.CodeGeneration(MDOFlags.Placement | MDOFlags.Label | MDOFlags.Caption | MDOFlags.Icon,
                    HDBFlags.Register | HDBFlags.Settings | HDBFlags.Menus | HDBFlags.Icons,
                    UdefFlags.None,
                    SentryFlags.None)
                .TableProperties
                    .Replication(ReplicationFlags.All)
                .Legacy
                    .PrimaryKey("ProjType_id", "Primary key")
                           .Legacy.SetFieldNames("id", "ProjTypeId")
                .AddMDO()
                .AddRegisteredUpdated()
                .AddInt("projectDuration", "Expected duration of project, in given units")
                .AddEnum<DurationUnit>("durationUnit", "Units for the duration")
                .AddBool("hasGuide", "Does this project type have a guide attached")
                .AddBool("isAutoAdvance", "Does the project status advance automatically, when the last guided activity in a status is completed?");
        }

        /// <summary>
        /// Has the same shape as ProjStatusGroupLink, but its first foreign key targets ProjType.
        /// Together with ProjTypeHeadingLink it gives ProjType the same group and heading links
        /// that ProjStatus has.
        /// </summary>
        void CreateTableProjTypeGroupLink()
        {
            CreateTable("ProjTypeGroupLink", "User group link table for ProjType, for MDO item hiding")
                .Legacy.SetTableNames("ProjTypeGL", "ProjTypeGroupLink")
                .TableProperties.CodeGeneration(MDOFlags.Source | MDOFlags.Label,
                    HDBFlags.Register | HDBFlags.Settings | HDBFlags.Menus | HDBFlags.Icons,
                    UdefFlags.None,
                    SentryFlags.None)
                .TableProperties
                    .Replication(ReplicationFlags.All)
                .Legacy
                    .PrimaryKey("projtypegrouplink_id", "Primary key")
                           .Legacy.SetFieldNames("id", "ProjtypegrouplinkId")
                .Legacy
                    .SetFieldNames("id", "ProjtypegrouplinkId")
                .AddForeignKey("projtype_id", "Link to ProjType list table", "ProjType", true, null, null, null, true)
                    .Legacy.SetFieldNames("projtype_id", "ProjTypeId")
                .AddForeignKey("group_id", "Link to Group table", "UserGroup", true, null, null, null, true)
                    .Legacy.SetFieldNames("group_id", "GroupId")
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// The heading counterpart of ProjTypeGroupLink: the second foreign key targets Heading
        /// instead of UserGroup, and everything else matches.
        /// </summary>
        void CreateTableProjTypeHeadingLink()
        {
            CreateTable("ProjTypeHeadingLink", "Heading link table for ProjType, for MDO headers")
                .Legacy.SetTableNames("ProjTypeHL", "ProjTypeHeadingLink")
                .TableProperties.CodeGeneration(MDOFlags.Source | MDOFlags.Label,
                    HDBFlags.Register | HDBFlags.Settings | HDBFlags.Menus | HDBFlags.Icons,
                    UdefFlags.None,
                    SentryFlags.None)
                .TableProperties
                    .Replication(ReplicationFlags.All)
                .Legacy
                    .PrimaryKey("projtypeheadinglink_id", "Primary key")
                           .Legacy.SetFieldNames("id", "ProjtypeheadinglinkId")
                .Legacy
                    .SetFieldNames("id", "ProjtypeheadinglinkId")
                .AddForeignKey("projtype_id", "Link to ProjType list table", "ProjType", true, null, null, null, true)
                    .Legacy.SetFieldNames("projtype_id", "ProjTypeId")
                .AddForeignKey("heading_id", "Link to Heading table", "Heading", true, null, null, null, true)
                    .Legacy.SetFieldNames("heading_id", "HeadingId")
                .AddRegisteredUpdated();
        }
        /// <summary>
        /// A Publish row points at any record through a table number plus record id pair, not
        /// through a foreign key to one fixed table. The unique index allows at most one row per
        /// table number, record id and publish type. For example, record 12 in table 5 may have one
        /// row of publish type 1 and another row of a different type, but not two rows of type 1.
        /// </summary>
        void CreateTablePublish()
        {
            // Every data column except encryptedCheck is marked HashFlags.ForeignKey.
            // encryptedCheck alone gets HashFlags.Labeled and is a string of up to 254 characters.
            // The trailing true passed to AddTableNumber and AddString, and the extended AddEnum
            // overload, are the only non-default column arguments in this table.
            CreateTable("Publish", "Publishing system for external users")
               .TableProperties
                .Replication(ReplicationFlags.All)
              .Legacy
                .PrimaryKey("Publish_id", "Primary key")
                   .Legacy.SetFieldNames("id", "PublishId")
              .AddTableNumber("tableNumber", "Table number this record refers to", true)
                   .SetHash(HashFlags.ForeignKey)
              .AddRecordId("recordId", "Record number that has been published")
                   .SetHash(HashFlags.ForeignKey)
              .AddEnum<PublishType>("publishType", "Type of publishing action, 0 = Unknown, 1 = to external persons", null, null, null, null, true)
                   .SetHash(HashFlags.ForeignKey)
              .AddDateTime("publishFrom", "Publication valid from (inclusive)")
                   .SetHash(HashFlags.ForeignKey)
              .AddDateTime("publishTo", "Publication valid to (inclusive)")
                   .SetHash(HashFlags.ForeignKey)
              .AddDateTime("eventDate", "The date an event actually happens; you may want to have some special processing around that date")
                   .SetHash(HashFlags.ForeignKey)
              .AddString("encryptedCheck", "Encrypted data, to detect unwanted changes", 254, true)
                   .SetHash(HashFlags.Labeled)
              .AddRegisteredUpdated()
              .AddUniqueIndex("tableNumber", "recordId", "publishType");
        }

        /// <summary>
        /// Quote is set up differently from every other table in this file. Code generation uses
        /// MDOFlags.None with Register, Assertions and SentryFlags.Logic. Replication is Backup
        /// plus Incremental, while every other table here uses ReplicationFlags.All.
        /// </summary>
        void CreateTableQuote()
        {
            // The primary key also carries a Legacy.CSLang call, which no other table here has.
            // The foreign keys use the short AddForeignKey form with no trailing flags. String
            // widths are 254 for both ERP keys, 19 for PreferredEmailCulture, 127 for PoNumber and
            // 2046 for OrderComment, so longer values do not fit these columns.
            CreateTable("Quote", "Quote root level, at most one per Sale, always connected to one Sale")
                .TableProperties
                    .CodeGeneration(MDOFlags.None, HDBFlags.Register | HDBFlags.Assertions, UdefFlags.None, SentryFlags.Logic)
                .TableProperties
                    .Replication(ReplicationFlags.Backup
                               | ReplicationFlags.Incremental)
                .Legacy
                    .PrimaryKey("quote_id", "Primary key")
                           .Legacy.SetFieldNames("id", "QuoteId")
                           .Legacy.CSLang(true, "lang_element_none", "")
                .AddForeignKey("SaleId", "The foreign key to the corresponding sale", "sale")
                .AddForeignKey("QuoteConnectionId", "The connection in the CRM system to where this quote came from. Identifies the ERP connection used for this quote. Each quote is bound to one and only one connection.", "QuoteConnection")
                .AddString("ERPQuoteKey", "Foreign key of quote (if available). The key in the ERP system that identifies this sale\'s Quote (as opposed to the later Order information)", 254)
                .AddString("ERPOrderKey", "The key in the ERP system that identifies this sale\'s Order, as transferred and possibly later edited in the ERP system.  Only filled out if there exists a corresponding order representation of the quote in the ERP system.", 254)
                .AddForeignKey("ActiveQuoteVersionId", "The primary key of the Quote Version that is currently active. (The active version will always be the latest version.)", "QuoteVersion")
                .AddForeignKey("AcceptedQuoteAlternativeId", "The primary key of the Quote Alternative which was finally accepted by the customer. Set when the user is marking a quote as accepted.", "QuoteAlternative")
                .AddBool("UseValuesFromQuote", "If true, then the Earning, Earning_Percent and Amount fields are populated from the QuoteVersion.QuoteAlternative (current revision, most-likely alternative).")
                .AddForeignKey("DocumentId", "The ID of the main Quote Document", "document")
                .AddString("PreferredEmailCulture", "When emails are sent (offer or confirmation), a language can be chosen in the GUI; this field saves the most recent choice and can be used to default the next such choice. Default-default is user\'s current language", 19)
                .AddString("PoNumber", "Customer\'s Purchase order number", 127)
                .AddString("OrderComment", "A comment that is intended for the Invoice, Order, Packing list and similar stages - AFTER the quote has become an order and goes to ERP for processing", 2046)
                .AddRegisteredUpdated();
        }
    }
}
