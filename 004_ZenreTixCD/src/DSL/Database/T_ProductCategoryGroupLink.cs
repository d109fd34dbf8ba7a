/*
 * Names the ProductCategoryGroupLink table and its columns as compile-time string constants.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_ProductCategoryGroupLink
    {
        public const string _Table = "ProductCategoryGroupLink";

        public const string ProductCategoryGroupLinkId = "productcategorygrouplink_id";
        /// <summary>
        /// This holds the same "productcategory_id" value as T_ProductCategory.ProductCategoryId.
        /// </summary>
        public const string ProductCategoryId = "productcategory_id";
        /// <summary>
        /// The value is "group_id", as in every other GroupLink class and in T_Person.
        /// </summary>
        public const string GroupId = "group_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";

    } // End class
} // End namespace
