/*
 * Declares three database tables as part of a ZenreTix80 dictionary step: quote versions, the
 * attachments linked to each version, and a list of reasons. Each private method makes one call to
 * the inherited CreateTable and chains builder calls onto its result: table properties first, then
 * the legacy primary-key settings, then the columns, then AddRegisteredUpdated. The two quote
 * tables are tied together by the QuoteVersionId foreign key on QuoteVersionAttachment, which
 * points at QuoteVersion.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database;

public partial class ZenreTix80 : DictionaryStep
{
    /// <summary>
    /// Defines QuoteVersion, a child of Quote through QuoteId, with many columns filled by the ERP
    /// connector. ArchivedState reuses the QuoteVersionState enum used by State, so the state a
    /// version had before archiving can still be stored next to it. LastRecalculated is set by the
    /// connector, and its description says ZenreTix writes a fixed marker value into it on any
    /// quote change to show that a recalculation is due.
    /// </summary>
    private void CreateTableQuoteVersion()
    {
        // CodeGeneration and Replication both combine several flags with bitwise OR, so one column
        // can set several options at once. The Legacy chain sets the primary key column to
        // quoteversion_id and passes two more names, id and QuoteVersionId, through SetFieldNames.
        // The ERPQuoteVersionKey call passes length 254, four null arguments and a final true;
        // what those arguments mean is decided by AddString. String lengths differ by column: 254
        // for keys and numbers, 1023 for approval text and the extra fields, 2047 for Description
        // and Reason.
        CreateTable("QuoteVersion", "There may be multiple Versions of a Quote, with one of them active")
            .TableProperties.CodeGeneration(MDOFlags.None, HDBFlags.Table | HDBFlags.CRM, UdefFlags.None, SentryFlags.Table)
            .TableProperties.Replication(ReplicationFlags.CRM | ReplicationFlags.Travel)
            .Legacy.PrimaryKey("quoteversion_id", "Primary key").Legacy.SetFieldNames("id", "QuoteVersionId").Legacy.CSLang(true)
            .AddString(
                "ERPQuoteVersionKey",
                "Key in the ERP system that uniquely identifies this Version within the ERP system (if available, the field may be empty).",
                254,
                null,
                null,
                null,
                null,
                true
            )
            .AddForeignKey("QuoteId", "Foreign key to CRM quote (the conceptual parent). Owning Quote of this Quote Version.", "Quote", true, null, null, null, true)
            .AddString("Description", "Description of Version. Potentially longer text description, typically used in a tooltip. Max 2K.", 2047)
            .AddString("Number", "A quote number that the user (or ERP connector) can fill out.", 254)
            .AddEnum<QuoteVersionState>("State", "Current state of this quote version.")
            .AddEnum<QuoteVersionState>("ArchivedState", "State that this quote version had, right before it was changed to Archived; in this way we can show what happened before the archiving.")
            .AddEnum<QuoteStatus>("Status", "If there was a problem with for instance calculation, this field is set to warning or error.")
            .AddString("Reason", "If there was a problem, this field contains a localized explanation of the problem and possible steps to fix it that the user can be shown.", 2047)
            .AddForeignKey("LikelyQuoteAlternativeId", "The alternative that is considered most likely to be accepted. Used to calculate probable income.", "QuoteAlternative")
            .AddDateTime("SentDate", "The date the version was sent to the customer.")
            .AddForeignKey("FollowupId", "Link to a follow-up activity, created when this quote version was sent to the customer.", "appointment")
            .AddDateTime("ExpirationDate", "Last date the quote Version is valid, expiration is at midnight end of this day.")
            .AddForeignKey("DeliveryCountryId", "Country of delivery address, typically copied from the contact record", "country")
            .AddBool("HasOwnDeliveryAddress", "The delivery address is not the same as the contact's Street address")
            .AddForeignKey("InvoiceCountryId", "Country of invoice address, typically copied from contact record", "country")
            .AddBool("HasOwnInvoiceAddress", "The quote has an address for Invoicing. This will typically be copied from the company's addresses. ")
            .AddString("ERPPaymentTermsKey", "Either a List id to an id from a connector provided list, or, if the connection doesn’t support lists, a text. For instance: ‘Standard 30 days’.", 254)
            .AddString("ERPPaymentTypeKey", "Either a List id to an id from a connector provided list, or, if the connection doesn’t support lists, a text. For instance: 'Invoice'.", 254)
            .AddString("ERPDeliveryTermsKey", "Either a List id to an id from a connector provided list, or, if the connection doesn’t support lists, a text. For instance: ‘FOB’ (‘Free on board’).", 254)
            .AddString("ERPDeliveryTypeKey", "Either a List id to an id from a connector provided list, or, if the connection doesn’t support lists, a text. For instance: ‘Air’.", 254)
            .AddInt("Rank", "Rank/Version number, starts at 1")
            .AddForeignKey("ApprovedBy", "Id of associate who approved (or rejected approval) for this version", "associate")
            .AddString("ApprovedText", "Text with comments on why approval was granted (or rejected)", 1023)
            .AddForeignKey("ApprovedRegisteredBy", "Id of associate who actually entered the approval; might be different from ApprovedBy (f.x. due to telephone consultation/approval)", "associate")
            .AddDateTime("ApprovedRegisteredDate", "When was approval granted or rejected")
            .AddString("extraField1", "Optional information added by Quote Connector; usable in the quote document merge process", 1023)
            .AddString("extraField2", "Optional information added by Quote Connector; usable in the quote document merge process", 1023)
            .AddString("extraField3", "Optional information added by Quote Connector; usable in the quote document merge process", 1023)
            .AddString("extraField4", "Optional information added by Quote Connector; usable in the quote document merge process", 1023)
            .AddString("extraField5", "Optional information added by Quote Connector; usable in the quote document merge process", 1023)
            .AddDateTime("LastRecalculated", "When this version was last subjected to a total recalculation. This field must be set by the connector, since the connector may choose to ignore a RecalculateVersion call based on policies and possibly the current value of this field. ZenreTix will set this field to 1.1.1760 whenever any change occurs to the quote, to indicate that a recalculation is needed.")
            .AddRegisteredUpdated();
    }

    /// <summary>
    /// Defines the join between quote versions and documents, with an Included flag that marks
    /// which attachments go into the next send. Unlike the other two tables, it makes no
    /// CodeGeneration call and sets only replication and legacy key properties.
    /// </summary>
    private void CreateTableQuoteVersionAttachment()
    {
        // The unique index comes last in the chain and covers the pair QuoteVersionId and
        // DocumentId. This means a given document can be attached to a given version only once,
        // although one document may still be attached to several different versions.
        CreateTable("QuoteVersionAttachment", "Actual attachments to a quote")
            .TableProperties.Replication(ReplicationFlags.CRM | ReplicationFlags.Travel)
            .Legacy.PrimaryKey("quoteversionattachment_id", "Primary key").Legacy.SetFieldNames("id", "QuoteVersionAttachmentId").Legacy.CSLang(true)
            .AddForeignKey("QuoteVersionId", "Link to QuoteVersion", "QuoteVersion", true)
            .AddForeignKey("DocumentId", "Link to document", "document", true)
            .AddBool("Included", "Will this attachment be included in the next 'Send Quote' operation")
            .AddRegisteredUpdated()
            .AddUniqueIndex(["QuoteVersionId", "DocumentId"]);
    }

    /// <summary>
    /// Defines the Reason list table. Its description says it lists why a sale was lost. Apart from
    /// the primary key, its columns come from AddMDO and AddRegisteredUpdated.
    /// </summary>
    private void CreateTableReason()
    {
        // This table's flags differ from QuoteVersion's. Code generation adds the List flag to
        // both the MDO and HDB flags and also sets HDBFlags.MDO. Replication uses NONAMES together
        // with List and CRM. There is no CSLang call, unlike the other two tables.
        CreateTable("Reason", "Reason list table. Why we lost the sale (list)")
            .TableProperties.CodeGeneration(MDOFlags.Table | MDOFlags.List, HDBFlags.Table | HDBFlags.List | HDBFlags.MDO, UdefFlags.None, SentryFlags.None)
            .TableProperties.Replication(ReplicationFlags.NONAMES | ReplicationFlags.List | ReplicationFlags.CRM)
            .Legacy.PrimaryKey("Reason_id", "Primary key").Legacy.SetFieldNames("id", "ReasonId")
            .AddMDO()
            .AddRegisteredUpdated();
    }
}
