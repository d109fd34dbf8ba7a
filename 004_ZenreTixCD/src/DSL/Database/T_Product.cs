/*
 * Names the Product table and its columns as compile-time string constants. Most values are
 * PascalCase, such as "UnitListPrice", while the key, the five extra fields and the audit columns
 * use lower-first spellings.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_Product
    {
        public const string _Table = "Product";

        public const string ProductId = "product_id";
        public const string ERPProductKey = "ERPProductKey";
        /// <summary>
        /// The value "PriceListId" is PascalCase, unlike T_PriceList.PriceListId's "pricelist_id",
        /// so the two same-named constants hold different strings.
        /// </summary>
        public const string PriceListId = "PriceListId";
        public const string Name = "Name";
        public const string Description = "Description";
        public const string Code = "Code";
        public const string QuantityUnit = "QuantityUnit";
        public const string PriceUnit = "PriceUnit";
        public const string IsSubscription = "IsSubscription";
        public const string SubscriptionUnit = "SubscriptionUnit";
        public const string DefaultSubscriptionQuantity = "DefaultSubscriptionQuantity";
        public const string ItemNumber = "ItemNumber";
        public const string Url = "Url";
        /// <summary>
        /// ProductCategoryKey and ProductFamilyKey hold PascalCase strings ending in Key, not the
        /// "productcategory_id" and "productfamily_id" values declared in T_ProductCategory and
        /// T_ProductFamily.
        /// </summary>
        public const string ProductCategoryKey = "ProductCategoryKey";
        public const string ProductFamilyKey = "ProductFamilyKey";
        public const string ProductTypeKey = "ProductTypeKey";
        /// <summary>
        /// "VATInfo" and "VAT" are separate columns whose values share the same prefix.
        /// </summary>
        public const string VATInfo = "VATInfo";
        public const string VAT = "VAT";
        public const string UnitCost = "UnitCost";
        public const string UnitMinimumPrice = "UnitMinimumPrice";
        public const string UnitListPrice = "UnitListPrice";
        public const string ExtraInfo = "ExtraInfo";
        public const string InAssortment = "InAssortment";
        public const string Supplier = "Supplier";
        public const string SupplierCode = "SupplierCode";
        public const string Rights = "Rights";
        public const string Rule = "Rule";
		/// <summary>
		/// The five extra-field values start with a lower-case e, unlike the PascalCase values
		/// above them.
		/// </summary>
		public const string ExtraField1 = "extraField1";
		public const string ExtraField2 = "extraField2";
		public const string ExtraField3 = "extraField3";
		public const string ExtraField4 = "extraField4";
		public const string ExtraField5 = "extraField5";
		public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";

    } // End class
} // End namespace
