namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Describes the quoteversion table
    /// </summary>
    public static class T_QuoteVersion 
    {
        /// <summary>
        /// Name of this table in the database
        /// </summary>
        public const string _Table = "QuoteVersion";
        
        /// <summary>
        /// Doc: QuoteVersion primary key
        /// </summary>
        public const string QuoteVersionId = "quoteversion_id";
        
        /// <summary>
        /// Doc: ID from ERP to this QuoteVersion - Not in use
        /// </summary>
        public const string ERPQuoteVersionKey = "ERPQuoteVersionKey";
        
        /// <summary>
        /// Doc: Reference to Quote
        /// </summary>
        public const string QuoteId = "QuoteId";
        
        /// <summary>
        /// Free text description of this quote version.
        /// </summary>
        public const string Description = "Description";
        
        /// <summary>
        /// Doc: System only feature, gets incremented along with the tooltip UI of the quote
        /// </summary>
        public const string Number = "Number";
        
        /// <summary>
        /// Doc: Can be any value, except from the ones specified in 'ArchivedState'.
        /// </summary>
        public const string State = "State";
        
        /// <summary>
        /// Doc: This state is used internally and non-editable
        /// </summary>
        public const string ArchivedState = "ArchivedState";
        
        /// <summary>
        /// Doc: Status type of the version.
        /// </summary>
        public const string Status = "Status";
        
        /// <summary>
        /// Doc: Specifies a reason for the status of the version, especially if it's been lost.
        /// </summary>
        public const string Reason = "Reason";
        
        /// <summary>
        /// Doc: The alternative that is leading to this version.
        /// </summary>
        public const string LikelyQuoteAlternativeId = "LikelyQuoteAlternativeId";
        
        /// <summary>
        /// Doc: The Date that this version was sent
        /// </summary>
        public const string SentDate = "SentDate";
        
        /// <summary>
        /// Doc: The followup that the user has chosen for this version after sent
        /// </summary>
        public const string FollowupId = "FollowupId";
        
        /// <summary>
        /// Doc: Set by user, Expiration date of the quote
        /// </summary>
        public const string ExpirationDate = "ExpirationDate";
        
        /// <summary>
        /// Delivery country, referenced by id.
        /// </summary>
        public const string DeliveryCountryId = "DeliveryCountryId";
        
        /// <summary>
        /// Doc: Y/N Flag
        /// </summary>
        public const string HasOwnDeliveryAddress = "HasOwnDeliveryAddress";
        
        /// <summary>
        /// Invoice country, referenced by id.
        /// </summary>
        public const string InvoiceCountryId = "InvoiceCountryId";
        
        /// <summary>
        /// Doc: Y/N Flag
        /// </summary>
        public const string HasOwnInvoiceAddress = "HasOwnInvoiceAddress";
        
        /// <summary>
        /// ERP key for payment terms. The QuoteVersion columns use Pascal case, but the
        /// registered/updated audit columns keep the lower-case names used in every other table.
        /// </summary>
        public const string ERPPaymentTermsKey = "ERPPaymentTermsKey";
        
        /// <summary>
        /// ERP key for the payment type.
        /// </summary>
        public const string ERPPaymentTypeKey = "ERPPaymentTypeKey";
        
        /// <summary>
        /// ERP key for the delivery terms.
        /// </summary>
        public const string ERPDeliveryTermsKey = "ERPDeliveryTermsKey";
        
        /// <summary>
        /// ERP key for the delivery type.
        /// </summary>
        public const string ERPDeliveryTypeKey = "ERPDeliveryTypeKey";
        
        /// <summary>
        /// Sort order of the version.
        /// </summary>
        public const string Rank = "Rank";
        
        /// <summary>
        /// Who approved this version.
        /// </summary>
        public const string ApprovedBy = "ApprovedBy";
        
        /// <summary>
        /// Text given with the approval.
        /// </summary>
        public const string ApprovedText = "ApprovedText";
        
        /// <summary>
        /// Who registered the approval.
        /// </summary>
        public const string ApprovedRegisteredBy = "ApprovedRegisteredBy";
        
        /// <summary>
        /// Date the approval was registered.
        /// </summary>
        public const string ApprovedRegisteredDate = "ApprovedRegisteredDate";
        
        /// <summary>
        /// Extra field; lower-case camel case, unlike the Pascal case QuoteVersion columns.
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
        /// Doc: Gets set by the system after validation of the full save of the quote. Used to check if the quote needs validation.
        /// </summary>
        public const string LastRecalculated = "LastRecalculated";
        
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
