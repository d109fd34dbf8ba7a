/*
 * Holds the SaleTypeQuoteAttachment table name and its column names as compile-time string
 * constants. Because they are const, each value is copied into referencing code at build time, so
 * renaming a column here needs those callers rebuilt.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Table SaleTypeQuoteAttachment
    ///  This Table defines attachments that are to be attached to a quote by default
    /// </summary>
    public static class T_SaleTypeQuoteAttachment
    {
        
        #pragma warning disable 1591
        
        public const string _Table = "SaleTypeQuoteAttachment";
        
        public const string SaleTypeQuoteAttachmentId = "saletypequoteattachment_id";
        
        /// <summary>
        /// The column value is "SaleTypeId" with no underscore, unlike
        /// T_SaleTypeStageLink.SaleTypeId, whose value is "saleType_id".
        /// </summary>
        public const string SaleTypeId = "SaleTypeId";
        
        public const string DocumentId = "DocumentId";
        
        public const string DefaultIncluded = "DefaultIncluded";
        
        public const string Registered = "registered";
        
        public const string RegisteredAssociateId = "registered_associate_id";
        
        public const string Updated = "updated";
        
        public const string UpdatedAssociateId = "updated_associate_id";
        
        public const string UpdatedCount = "updatedCount";
        
        #pragma warning restore 1591
    }
}
