namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Describes the quoteline table
    /// </summary>
    public static class T_QuoteLine 
    {
        /// <summary>
        /// Name of this table in the database
        /// </summary>
        public const string _Table = "QuoteLine";
        
        /// <summary>
        /// Doc: QuoteLine primary key
        /// </summary>
        public const string QuoteLineId = "quoteline_id";
        
        /// <summary>
        /// Doc: This is the ERP identifier for the given QuoteLine if it is a ProductLine - Not in use
        /// </summary>
        public const string ERPQuoteLineKey = "ERPQuoteLineKey";
        
        /// <summary>
        /// Doc: Reference to quote alternative
        /// </summary>
        public const string QuoteAlternativeId = "QuoteAlternativeId";
        
        /// <summary>
        /// Doc: ID for the product key should any ERP recieve data from this system - Not in use
        /// </summary>
        public const string ERPProductKey = "ERPProductKey";
        
        /// <summary>
        /// Doc: This is to state whether a line is Active, Inactive or Deleted in the Quote.
        /// </summary>
        public const string Status = "Status";
        
        /// <summary>
        /// Doc: This is to state why a line is Inactive or deleted in the Quote.
        /// </summary>
        public const string Reason = "Reason";
        
        /// <summary>
        /// Doc: This is the quantity of this specific QuoteLine
        /// </summary>
        public const string Quantity = "Quantity";
        
        /// <summary>
        /// Quantity already delivered for this line, kept apart from the ordered Quantity.
        /// </summary>
        public const string DeliveredQuantity = "DeliveredQuantity";
        
        /// <summary>
        /// Doc: rank tells the sort order of the product lines
        /// </summary>
        public const string Rank = "Rank";
        
        /// <summary>
        /// Doc: This implies the given text descriptions of the QuoteLine
        /// </summary>
        public const string Name = "Name";
        
        /// <summary>
        /// Longer text description of the line, next to the short Name.
        /// </summary>
        public const string Description = "Description";
        
        /// <summary>
        /// Doc: Code for this specific QuoteLine
        /// </summary>
        public const string Code = "Code";
        
        /// <summary>
        /// Doc: The unit of the quantity, i.e. hours, pieces, etc
        /// </summary>
        public const string QuantityUnit = "QuantityUnit";
        
        /// <summary>
        /// Doc: The unit of the price, i.e. $, €, etc
        /// </summary>
        public const string PriceUnit = "PriceUnit";
        
        /// <summary>
        /// Doc: Is this QuoteLine a subscription
        /// </summary>
        public const string IsSubscription = "IsSubscription";
        
        /// <summary>
        /// Doc: The subscription unit
        /// </summary>
        public const string SubscriptionUnit = "SubscriptionUnit";
        
        /// <summary>
        /// Doc: The subscription quantity
        /// </summary>
        public const string SubscriptionQuantity = "SubscriptionQuantity";
        
        /// <summary>
        /// Doc: The date when the subscription starts
        /// </summary>
        public const string SubscriptionStart = "SubscriptionStart";
        
        /// <summary>
        /// Doc: Item number
        /// </summary>
        public const string ItemNumber = "ItemNumber";
        
        /// <summary>
        /// Doc: Url for this specific QuoteLine
        /// </summary>
        public const string Url = "Url";
        
        /// <summary>
        /// Doc: ERPProductCategoryKey
        /// </summary>
        public const string ProductCategoryKey = "ProductCategoryKey";
        
        /// <summary>
        /// Doc: ERPProductFamilyKey
        /// </summary>
        public const string ProductFamilyKey = "ProductFamilyKey";
        
        /// <summary>
        /// Doc: ERPProductTypeKey
        /// </summary>
        public const string ProductTypeKey = "ProductTypeKey";
        
        /// <summary>
        /// Supplier of the product on this line.
        /// </summary>
        public const string Supplier = "Supplier";
        
        /// <summary>
        /// The supplier's own code for the product.
        /// </summary>
        public const string SupplierCode = "SupplierCode";
        
        /// <summary>
        /// Doc: Reference to an array of attributes for the VATInfo object
        /// </summary>
        public const string VATInfo = "VATInfo";
        
        /// <summary>
        /// Doc: Sale amount of tax
        /// </summary>
        public const string VAT = "VAT";
        
        /// <summary>
        /// Doc: The netto unitPrice
        /// </summary>
        public const string UnitCost = "UnitCost";
        
        /// <summary>
        /// Doc: The minimum unitPrice a sale can have
        /// </summary>
        public const string UnitMinimumPrice = "UnitMinimumPrice";
        
        /// <summary>
        /// Doc: The brutto unitPrice
        /// </summary>
        public const string UnitListPrice = "UnitListPrice";
        
        /// <summary>
        /// Doc: Extra metadata drawn in from the product
        /// </summary>
        public const string ExtraInfo = "ExtraInfo";
        
        /// <summary>
        /// Doc: Discount percent the ERP has gotten from source - Not in use
        /// </summary>
        public const string ERPDiscountPercent = "ERPDiscountPercent";
        
        /// <summary>
        /// Doc: Discount amount the ERP has gotten from source - Not in use
        /// </summary>
        public const string ERPDiscountAmount = "ERPDiscountAmount";
        
        /// <summary>
        /// Doc: This is the set/overwritten discount percent
        /// </summary>
        public const string DiscountPercent = "DiscountPercent";
        
        /// <summary>
        /// Doc: This is the set/overwritten discount amount
        /// </summary>
        public const string DiscountAmount = "DiscountAmount";
        
        /// <summary>
        /// Doc: Set if any value has been overwritten by a user
        /// </summary>
        public const string UserValueOverride = "UserValueOverride";
        
        /// <summary>
        /// Earning on this line as a percent.
        /// </summary>
        public const string EarningPercent = "EarningPercent";
        
        /// <summary>
        /// Earning on this line as an amount.
        /// </summary>
        public const string EarningAmount = "EarningAmount";
        
        /// <summary>
        /// Total price for this line.
        /// </summary>
        public const string TotalPrice = "TotalPrice";
        
        /// <summary>
        /// Rights column of the line, stored as is.
        /// </summary>
        public const string Rights = "Rights";
        
        /// <summary>
        /// Rule column of the line, stored as is.
        /// </summary>
        public const string Rule = "Rule";
        
        /// <summary>
        /// Extra field; the name is lower-case camel case while the other QuoteLine columns are
        /// Pascal case.
        /// </summary>
        public const string ExtraField1 = "extraField1";
        
        /// <summary>
        /// Extra field, same naming as extraField1.
        /// </summary>
        public const string ExtraField2 = "extraField2";
        
        /// <summary>
        /// Extra field, same naming as extraField1.
        /// </summary>
        public const string ExtraField3 = "extraField3";
        
        /// <summary>
        /// Extra field, same naming as extraField1.
        /// </summary>
        public const string ExtraField4 = "extraField4";
        
        /// <summary>
        /// Extra field, same naming as extraField1.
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
