/*
 * Maps the ProductFamilyHeadingLink table to string constants. It has the same shape as the group
 * link table, but with heading_id in place of group_id.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Describes the ProductFamilyHeadingLink table
    /// </summary>
    public static class T_ProductFamilyHeadingLink 
    {
        /// <summary>
        /// Name of this table in the database
        /// </summary>
        public const string _Table = "ProductFamilyHeadingLink";
        
        /// <summary>
        /// Because each value is const, it is copied into calling assemblies at compile time, so
        /// renaming a column means rebuilding those callers.
        /// </summary>
        public const string ProductFamilyHeadingLinkId = "productfamilyheadinglink_id";
        
        public const string ProductFamilyId = "productfamily_id";
        
        public const string HeadingId = "heading_id";
        
        public const string Registered = "registered";
        
        public const string RegisteredAssociateId = "registered_associate_id";
        
        public const string Updated = "updated";
        
        public const string UpdatedAssociateId = "updated_associate_id";
        
        public const string UpdatedCount = "updatedCount";
        
    }
}
