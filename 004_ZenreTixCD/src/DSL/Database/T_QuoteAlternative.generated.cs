namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Describes the quotealternative table
    /// </summary>
    public static class T_QuoteAlternative 
    {
        /// <summary>
        /// Name of this table in the database
        /// </summary>
        public const string _Table = "QuoteAlternative";
        
        /// <summary>
        /// Doc: QuoteAlternative primary key
        /// </summary>
        public const string QuoteAlternativeId = "quotealternative_id";
        
        /// <summary>
        /// Doc: ID from ERP to this QuoteAlternative - Not in use
        /// </summary>
        public const string ERPQuoteAlternativeKey = "ERPQuoteAlternativeKey";
        
        /// <summary>
        /// Doc: Reference to quote version
        /// </summary>
        public const string QuoteVersionId = "QuoteVersionId";
        
        /// <summary>
        /// Doc: Name of this alternative
        /// </summary>
        public const string Name = "Name";
        
        /// <summary>
        /// Doc: Description of this alternative
        /// </summary>
        public const string Description = "Description";
        
        /// <summary>
        /// Doc: Status of the alternative.
        /// </summary>
        public const string Status = "Status";
        
        /// <summary>
        /// Doc: Specifies the reason for this alternative's status, especially if it's been lost.
        /// </summary>
        public const string Reason = "Reason";
        
        /// <summary>
        /// Doc: Discount percent the ERP has got from source - Not in use
        /// </summary>
        public const string ERPDiscountPercent = "ERPDiscountPercent";
        
        /// <summary>
        /// Doc: Discount amount the ERP has got from source - Not in use
        /// </summary>
        public const string ERPDiscountAmount = "ERPDiscountAmount";
        
        /// <summary>
        /// Doc: Discount percent (set by user)
        /// </summary>
        public const string DiscountPercent = "DiscountPercent";
        
        /// <summary>
        /// Doc: Discount amount (set by user)
        /// </summary>
        public const string DiscountAmount = "DiscountAmount";
        
        /// <summary>
        /// Doc: Set if the alternative has gotten any value overridden by an associate.
        /// </summary>
        public const string UserValueOverride = "UserValueOverride";
        
        /// <summary>
        /// Doc: Reference to an array of attributes for the VATInfo object
        /// </summary>
        public const string VATInfo = "VATInfo";
        
        /// <summary>
        /// Doc: Sale amount of tax
        /// </summary>
        public const string VAT = "VAT";
        
        /// <summary>
        /// Doc: The percent of earning made on the quote
        /// </summary>
        public const string EarningPercent = "EarningPercent";
        
        /// <summary>
        /// Doc: The amount of earning made on the quote
        /// </summary>
        public const string EarningAmount = "EarningAmount";
        
        /// <summary>
        /// Doc: Price the customer pays on invoice for the entire order, this is total price minus discount plus VAT  - ERP legacy
        /// </summary>
        public const string TotalPrice = "TotalPrice";
        
        /// <summary>
        /// Doc: Extra field from web service
        /// </summary>
        public const string ExtraField1 = "extraField1";
        
        /// <summary>
        /// Doc: Extra field from web service
        /// </summary>
        public const string ExtraField2 = "extraField2";
        
        /// <summary>
        /// Doc: Extra field from web service
        /// </summary>
        public const string ExtraField3 = "extraField3";
        
        /// <summary>
        /// Doc: Extra field from web service
        /// </summary>
        public const string ExtraField4 = "extraField4";
        
        /// <summary>
        /// Doc: Extra field from web service
        /// </summary>
        public const string ExtraField5 = "extraField5";
        
        /// <summary>
        /// Doc: Registration date
        /// </summary>
        public const string Registered = "registered";
        
        /// <summary>
        /// Doc: Reference to associate row. Gets auto-filled by system and is non-editable
        /// </summary>
        public const string RegisteredAssociateId = "registered_associate_id";
        
        /// <summary>
        /// Doc: Updated date
        /// </summary>
        public const string Updated = "updated";
        
        /// <summary>
        /// Doc: Reference to associate row - last update. Gets auto-filled by the system and is non-editable.
        /// </summary>
        public const string UpdatedAssociateId = "updated_associate_id";
        
        /// <summary>
        /// Doc: Counter to ensure simultaneous updates by the same associate do not block.
        /// </summary>
        public const string UpdatedCount = "updatedCount";
    }
}
