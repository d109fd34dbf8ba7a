/*
 * Names the PriceList table and its columns as compile-time string constants.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_PriceList
    {
        public const string _Table = "PriceList";

        public const string PriceListId = "pricelist_id";
        /// <summary>
        /// From here to IsERPCopy the values are PascalCase, such as "CurrencyId", while the key
        /// and audit columns stay lower-first.
        /// </summary>
        public const string ERPPriceListKey = "ERPPriceListKey";
        public const string QuoteConnectionId = "QuoteConnectionId";
        public const string Name = "Name";
        public const string Description = "Description";
        public const string CurrencyId = "CurrencyId";
        /// <summary>
        /// "ValidFrom" and "ValidTo" differ in case from T_Phone's "validFrom" and "validTo".
        /// </summary>
        public const string ValidFrom = "ValidFrom";
        public const string ValidTo = "ValidTo";
        /// <summary>
        /// "IsActive" is PascalCase here but "isActive" in T_PhoneFormat.
        /// </summary>
        public const string IsActive = "IsActive";
        public const string IsERPCopy = "IsERPCopy";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";

    } // End class
} // End namespace
