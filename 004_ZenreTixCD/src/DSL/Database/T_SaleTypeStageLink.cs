namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Table SaleTypeStageLink
    ///  This table defines which stages a sale can goe through, defines rank, and matching tasks, invoices/quotes/document and appointments
    /// </summary>
    public static class T_SaleTypeStageLink
    {
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Sale type stage links are referenced from SuggestedAppointment and SuggestedDocument
        /// through their saleTypeStageLinkId columns.
        /// </summary>
        public const string _Table = "SaleTypeStageLink";
        
        /// <summary>
        /// This is mixed case with an underscore, unlike the lowercase id names in most other
        /// tables.
        /// </summary>
        public const string SaleTypeStageLinkId = "SaleTypeStageLink_id";
        
        /// <summary>
        /// The column is spelled "saleType_id" here but "SaleTypeId" in SaleTypeQuoteAttachment.
        /// Each constant must follow its own table.
        /// </summary>
        public const string SaleTypeId = "saleType_id";
        
        public const string StageId = "stageId";
        
        public const string Rank = "rank";
        
        public const string Deleted = "deleted";
        
        public const string Registered = "registered";
        
        public const string RegisteredAssociateId = "registered_associate_id";
        
        public const string Updated = "updated";
        
        public const string UpdatedAssociateId = "updated_associate_id";
        
        public const string UpdatedCount = "updatedCount";
        
        #pragma warning restore 1591
    }
}
