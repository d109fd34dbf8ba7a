/*
 * Declares the schema for the sale-type family of tables, plus the sale stakeholder and salutation
 * tables. Each method opens one table with CreateTable and configures it in a single fluent chain.
 * Every call in a chain returns the builder, so code-generation flags, replication flags, legacy
 * names, fields and indexes all accumulate on the table just opened. Foreign keys name their
 * target tables by string, tying SaleType to SaleTypeCat, the group and heading link tables to
 * their list tables, and attachments and stage links back to SaleType. The methods keep no state
 * of their own and only call into the inherited builder.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{

    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Defines SaleStakeholder as an index table with no generated code, linking one sale to a
        /// person or to a bare contact. Each foreign key is followed by a Legacy.SetFieldNames call
        /// that maps the snake_case column to its PascalCase field name. The rank column orders
        /// stakeholders within a sale, and the role comes from StakeholderRole.
        /// </summary>
        void CreateTableSaleStakeholder()
        {
            // Replication is ReplMaster alone, a narrower flag set than the list tables below use.
            // The sale_id key passes its optional arguments positionally, while contact_id and
            // person_id pass validate: true by name. Per the field text, person_id is 0 when the
            // stakeholder is only a contact.
            CreateTable("SaleStakeholder", "Stakeholders in the sale, very similar to project members")
                .TableProperties.CodeGeneration(MDOFlags.NoCode, HDBFlags.IndexTable, UdefFlags.UdefNull, SentryFlags.SentryOff)
                .TableProperties.Replication(ReplicationFlags.ReplMaster)
                .AddForeignKey("sale_id", "Parent sale", "sale", null, null, false)
                .Legacy.SetFieldNames("sale_id", "SaleId")
                .AddForeignKey("contact_id", "Contact ID of person or contact who is the sale stakeholder", "contact", validate: true)
                .Legacy.SetFieldNames("contact_id", "ContactId")
                .AddForeignKey("person_id", "Person ID of person who is the sale stakeholder, or 0 if it's just a contact", "person", validate: true)
                .Legacy.SetFieldNames("person_id", "PersonId")
                .AddUShort("rank", "Rank in list")
                .AddForeignKey("stakeholderrole_id", "Member type link", "StakeholderRole")
                .Legacy.SetFieldNames("stakeholderrole_id", "StakeholderRoleId")
                .AddString("comment", "Optional comment", 2047)
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Builds the SaleType master table, which holds per-type settings for duration, guides,
        /// quotes and documents. saleDuration is read in the unit held in durationUnit, so 3 with a
        /// week unit means three weeks. Each percent limit pairs with a flag: with
        /// maxDiscountPercentSet true and maxDiscountPercent 15, total discount is capped at 15
        /// percent, and with the flag false the number is not in force. The two DocTmpl keys carry
        /// their DocTmplQuoteType rule only in the description text. Grouping-field lists are
        /// comma-separated names that must fit in 59 characters.
        /// </summary>
        void CreateTableSaleType()
        {
            // Create the Sale Type table
            CreateTable("SaleType", "Type of sale - large solution, incremental, whatever fits the organization")
                .TableProperties.CodeGeneration(MDOFlags.CanRead | MDOFlags.CanWrite, HDBFlags.TableIsInSQL | HDBFlags.TableIsMaster, UdefFlags.UdefNull, SentryFlags.SentryOff)
                .TableProperties.Replication(ReplicationFlags.ReplMaster | ReplicationFlags.ReplSlaveEdit | ReplicationFlags.ReplUseMasterKey)
                .Legacy.PrimaryKey("SaleType_Id", "Primary key").Legacy.SetFieldNames("id", "SaleTypeId")
                .AddMDO()
                .AddInt("saleDuration", "Expected number of dales from initiation to close of sale")
                .AddEnum<DurationUnit>("durationUnit", "Units for the duration (day, week, whatever)")
                .AddBool("hasGuide", "Does this sale type have a guide attached")
                .AddBool("isAutoAdvance", "Does the sale stage advance automatically, when the last guided activity in a stage is completed?")
               .AddForeignKey("saleTypeCat_id", "Category of sale type, copied to sale", "SaleTypeCat")
               .Legacy.SetFieldNames("saleTypeCat_id", "SaleTypeCatId")
               .AddRegisteredUpdated()
               .AddUShort("hasStakeholders", "Does this sale type have stakeholders")
               .AddBool("allowQuoteAlternatives", "Can quotes linked to sales of this type, have multiple Alternatives")
               .AddInt("defaultQuoteValidity", "Default valid days for quotes linked to sales of this type (valid from quote transmission)")
               .AddForeignKey("quoteLinesTemplate", "The template that this sale type should use when producing the product lines offer document; the template must have DocTmplQuoteType=QuoteLines", "DocTmpl")
               .AddBool("maxDiscountPercentSet", "Is there a limit, in percent, to the total discount on quotes linked to sales of this type")
               .AddBool("minEarningPercentSet", "Is there a limit, in earning as percent of total, on quotes linked to sales of this type")
               .AddInt("maxDiscountPercent", "The maximum discount in percent of total, if set, on quotes linked to sales of this type")
               .AddInt("minEarningPercent", "The minimum earning in percent of total, if set, on quotes linked to sales of this type")
               .AddForeignKey("confirmationLinesTemplate", "The template that this sale type should use when producing the order confirmation lines document; the template must have DocTmplQuoteType=ConfirmationLines", "DocTmpl")
                .AddString("documentGroupingFields", "Comma-separated names of grouping fields for quote lines, when generating the documents", 59)
                .AddString("archiveGroupingFields", "Comma-separated names of grouping fields for quote lines, in the quote lines archive", 59);
        }

        /// <summary>
        /// SaleTypeCat is a plain list table that SaleType.saleTypeCat_id points at. Per that
        /// field's text, the category is copied onto each sale.
        /// </summary>
        void CreateTableSaleTypeCat()
        {
            // Uses the same code-generation and replication flag combination as SaleType and
            // Salutation, and gives the primary key the legacy field name SaleTypeCatId.
            CreateTable("SaleTypeCat", "Category for sale type")
                .TableProperties.CodeGeneration(MDOFlags.CanRead | MDOFlags.CanWrite, HDBFlags.TableIsInSQL | HDBFlags.TableIsMaster, UdefFlags.UdefNull, SentryFlags.SentryOff)
                .TableProperties.Replication(ReplicationFlags.ReplMaster | ReplicationFlags.ReplSlaveEdit | ReplicationFlags.ReplUseMasterKey)
                .Legacy.PrimaryKey("SaleTypeCat_Id", "Primary key").Legacy.SetFieldNames("id", "SaleTypeCatId")
                .AddMDO().AddRegisteredUpdated();
        }

        /// <summary>
        /// Each row pairs one SaleTypeCat with one UserGroup, which per the table text lets a
        /// category be hidden from that group in MDO lists.
        /// </summary>
        void CreateTableSaleTypeCatGroupLink()
        {
            // SetTableNames records the short legacy name SaleTypeCatGL next to the full name.
            // AutoCreate is added to the list-table flags. No legacy primary key is declared,
            // unlike in the SaleType link tables. Both keys accept null, yet each is validated.
            CreateTable("SaleTypeCatGroupLink", "User group link table for SaleTypeCat, for MDO item hiding")
                .Legacy.SetTableNames("SaleTypeCatGL", "SaleTypeCatGroupLink")
                .TableProperties.CodeGeneration(MDOFlags.AutoCreate | MDOFlags.CanRead | MDOFlags.CanWrite, HDBFlags.TableIsInSQL | HDBFlags.TableIsMaster, UdefFlags.UdefNull, SentryFlags.SentryOff)
                .TableProperties.Replication(ReplicationFlags.ReplMaster | ReplicationFlags.ReplSlaveEdit | ReplicationFlags.ReplUseMasterKey)

                .AddForeignKey("saletypecat_id", "Link to SaleTypeCat list table", "SaleTypeCat", allowNullValue: true, validate: true)
                .Legacy.SetFieldNames("saletypecat_id", "SaleTypeCatId")

                .AddForeignKey("group_id", "Link to Group table", "UserGroup", allowNullValue: true, validate: true)
                .Legacy.SetFieldNames("group_id", "GroupId")
                .AddRegisteredUpdated();

        }

        /// <summary>
        /// Each row pairs one SaleTypeCat with one Heading, which the table text ties to grouping
        /// items under MDO headers.
        /// </summary>
        void CreateTableSaleTypeCatHeadingLink()
        {
            // Mirrors the group link table: it has the short legacy name SaleTypeCatHL, AutoCreate
            // code generation, and nullable but validated keys, with no legacy primary key
            // declared.
            CreateTable("SaleTypeCatHeadingLink", "Heading link table for SaleTypeCat, for MDO headers")
                .Legacy.SetTableNames("SaleTypeCatHL", "SaleTypeCatHeadingLink")
                .TableProperties.CodeGeneration(MDOFlags.AutoCreate | MDOFlags.CanRead | MDOFlags.CanWrite, HDBFlags.TableIsInSQL | HDBFlags.TableIsMaster, UdefFlags.UdefNull, SentryFlags.SentryOff)
                .TableProperties.Replication(ReplicationFlags.ReplMaster | ReplicationFlags.ReplSlaveEdit | ReplicationFlags.ReplUseMasterKey)

                .AddForeignKey("saletypecat_id", "Link to SaleTypeCat list table", "SaleTypeCat", allowNullValue: true, validate: true)
                .Legacy.SetFieldNames("saletypecat_id", "SaleTypeCatId")

                .AddForeignKey("heading_id", "Link to Heading table", "Heading", allowNullValue: true, validate: true)
                .Legacy.SetFieldNames("heading_id", "HeadingId")
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Each row pairs one SaleType with one UserGroup so that a sale type can be hidden from
        /// that group in MDO lists.
        /// </summary>
        void CreateTableSaleTypeGroupLink()
        {
            // Unlike the category link tables, this one declares a legacy primary key named
            // saletypegrouplink_id and maps id to SaleTypegrouplinkId. The group key maps to
            // GroupId, as in the category table.
            CreateTable("SaleTypeGroupLink", "User group link table for SaleType, for MDO item hiding")
                .Legacy.SetTableNames("SaleTypeGL", "SaleTypeGroupLink")
                .TableProperties.CodeGeneration(MDOFlags.AutoCreate | MDOFlags.CanRead | MDOFlags.CanWrite, HDBFlags.TableIsInSQL | HDBFlags.TableIsMaster, UdefFlags.UdefNull, SentryFlags.SentryOff)
                .TableProperties.Replication(ReplicationFlags.ReplMaster | ReplicationFlags.ReplSlaveEdit | ReplicationFlags.ReplUseMasterKey)
                .Legacy.PrimaryKey("saletypegrouplink_id", "Primary key").Legacy.SetFieldNames("id", "SaleTypegrouplinkId").Legacy.SetFieldNames("id", "SaleTypegrouplinkId")

                .AddForeignKey("saletype_id", "Link to SaleType list table", "SaleType", allowNullValue: true, validate: true)
                .Legacy.SetFieldNames("saletype_id", "SaleTypeId")

                .AddForeignKey("group_id", "Link to Group table", "UserGroup", allowNullValue: true, validate: true)
                .Legacy.SetFieldNames("group_id", "GroupId")
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Each row pairs one SaleType with one Heading for MDO header grouping, in the same shape
        /// as the SaleType group link table.
        /// </summary>
        void CreateTableSaleTypeHeadingLink()
        {
            // Declares a legacy primary key, saletypeheadinglink_id, and gives the table the short
            // legacy name SaleTypeHL. Both keys accept null and are validated.
            CreateTable("SaleTypeHeadingLink", "Heading link table for SaleType, for MDO headers")
                .Legacy.SetTableNames("SaleTypeHL", "SaleTypeHeadingLink")
                .TableProperties.CodeGeneration(MDOFlags.AutoCreate | MDOFlags.CanRead | MDOFlags.CanWrite, HDBFlags.TableIsInSQL | HDBFlags.TableIsMaster, UdefFlags.UdefNull, SentryFlags.SentryOff)
                .TableProperties.Replication(ReplicationFlags.ReplMaster | ReplicationFlags.ReplSlaveEdit | ReplicationFlags.ReplUseMasterKey)
                .Legacy.PrimaryKey("saletypeheadinglink_id", "Primary key").Legacy.SetFieldNames("id", "SaleTypeheadinglinkId").Legacy.SetFieldNames("id", "SaleTypeheadinglinkId")

                .AddForeignKey("saletype_id", "Link to SaleType list table", "SaleType", allowNullValue: true, validate: true)
                .Legacy.SetFieldNames("saletype_id", "SaleTypeId")

                .AddForeignKey("heading_id", "Link to Heading table", "Heading", allowNullValue: true, validate: true)
                .Legacy.SetFieldNames("heading_id", "HeadingId")
                .AddRegisteredUpdated();
        }


        /// <summary>
        /// Lists the documents offered by default as attachments on quotes for sales of a given
        /// type. DefaultIncluded decides whether an attachment starts out included.
        /// </summary>
        void CreateTableSaleTypeQuoteAttachment()
        {
            // This chain sets no CodeGeneration or Replication properties. Its columns are already
            // PascalCase, so no per-column SetFieldNames calls follow; CSLang is applied in the
            // primary key chain.
            CreateTable("SaleTypeQuoteAttachment", "Default attachments to quotes linked to sales of this type")
                .Legacy.PrimaryKey("saletypequoteattachment_id", "Primary key").Legacy.SetFieldNames("id", "SaleTypeQuoteAttachmentId").Legacy.CSLang()
                .AddForeignKey("SaleTypeId", "Link to sale type", "SaleType", allowNullValue: true)
                .AddForeignKey("DocumentId", "Link to document", "document", allowNullValue: true)
                .AddBool("DefaultIncluded", "Should this be a standard attachment (default state is 'include')")
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Links sale types to stages (the Prob table) many-to-many, and serves as the anchor for
        /// guide items. The rank column orders stages within one sale type. The deleted column is a
        /// soft-delete marker: 0 keeps the row in lists, 1 hides it without removing it.
        /// </summary>
        void CreateTableSaleTypeStageLink()
        {
            // Only saleType_id gets a legacy field name, because stageId is already camelCase. The
            // closing AddIndex covers the (saleType_id, stageId) pair, matching lookups of one
            // stage under one sale type.
            CreateTable("SaleTypeStageLink", "Many-many link table between sale type and stage; and an anchor point for guide items")
                .TableProperties.Replication(ReplicationFlags.ReplMaster | ReplicationFlags.ReplSlaveEdit | ReplicationFlags.ReplUseMasterKey)
                .Legacy.PrimaryKey("SaleTypeStageLink_id", "Primary key").Legacy.SetFieldNames("id", "SaleTypeStageLinkId")
                .AddForeignKey("saleType_id", "Link to sale type", "SaleType", allowNullValue: true).Legacy.SetFieldNames("saleType_id", "SaleTypeId")
                .AddForeignKey("stageId", "Link to prob, aka Stage", "Prob", allowNullValue: true)
                .AddUShort("rank", "Rank order ")
                .AddUShort("deleted", "0 -> record is active 1 -> record is 'deleted' and should not be shown in lists")
                .AddRegisteredUpdated()
                .AddIndex("saleType_id", "stageId");
        }

        /// <summary>
        /// Salutation is a list table of academic titles for persons. It has the same shape as
        /// SaleTypeCat: MDO list columns plus registered/updated stamps.
        /// </summary>
        void CreateTableSalutation()
        {
            // Uses the shared master-list flag combination, and maps the primary key Salutation_Id
            // to the legacy field name SalutationId.
            CreateTable("Salutation", "Academic title for Person")
                .TableProperties.CodeGeneration(MDOFlags.CanRead | MDOFlags.CanWrite, HDBFlags.TableIsInSQL | HDBFlags.TableIsMaster, UdefFlags.UdefNull, SentryFlags.SentryOff)
                .TableProperties.Replication(ReplicationFlags.ReplMaster | ReplicationFlags.ReplSlaveEdit | ReplicationFlags.ReplUseMasterKey)
                .Legacy.PrimaryKey("Salutation_Id", "Primary key").Legacy.SetFieldNames("id", "SalutationId")
                .AddMDO().AddRegisteredUpdated();
        }
    }
}
