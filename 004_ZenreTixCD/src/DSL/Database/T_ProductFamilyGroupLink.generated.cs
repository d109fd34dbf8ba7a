/*
 * Maps the ProductFamilyGroupLink table to C# string constants. It holds the table name and one
 * column name per member, linking a product family id to a group id alongside the registration and
 * update audit columns.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Describes the ProductFamilyGroupLink table
    /// </summary>
    public static class T_ProductFamilyGroupLink 
    {
        /// <summary>
        /// Name of this table in the database
        /// </summary>
        public const string _Table = "ProductFamilyGroupLink";
        
        public const string ProductFamilyGroupLinkId = "productfamilygrouplink_id";
        
        public const string ProductFamilyId = "productfamily_id";
        
        public const string GroupId = "group_id";
        
        public const string Registered = "registered";
        
        public const string RegisteredAssociateId = "registered_associate_id";
        
        public const string Updated = "updated";
        
        public const string UpdatedAssociateId = "updated_associate_id";
        
        /// <summary>
        /// Unlike the other columns, this name is camelCase; keep it exactly as written when
        /// building queries.
        /// </summary>
        public const string UpdatedCount = "updatedCount";
        
    }
}
