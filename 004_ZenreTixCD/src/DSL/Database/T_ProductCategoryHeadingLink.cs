/*
 * Names the ProductCategoryHeadingLink table and its columns as compile-time string constants, in
 * the layout of T_ProductCategoryGroupLink.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_ProductCategoryHeadingLink
    {
        public const string _Table = "ProductCategoryHeadingLink";

        public const string ProductCategoryHeadingLinkId = "productcategoryheadinglink_id";
        public const string ProductCategoryId = "productcategory_id";
        /// <summary>
        /// The value is "heading_id", the same as in every other HeadingLink class here.
        /// </summary>
        public const string HeadingId = "heading_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";

    } // End class
} // End namespace
