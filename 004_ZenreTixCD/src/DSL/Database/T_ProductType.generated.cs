/*
 * Maps the ProductType table to string constants: its key, the name, rank, tooltip and deleted
 * columns, and the shared registered and updated audit columns.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Describes the ProductType table
    /// </summary>
    public static class T_ProductType 
    {
        /// <summary>
        /// Name of this table in the database
        /// </summary>
        public const string _Table = "ProductType";
        
        /// <summary>
        /// The key column is producttype_id, the same string that ProductTypeGroupLink and
        /// ProductTypeHeadingLink use for their reference column.
        /// </summary>
        public const string ProductTypeId = "producttype_id";
        
        public const string Name = "name";
        
        public const string Rank = "rank";
        
        public const string Tooltip = "tooltip";
        
        public const string Deleted = "deleted";
        
        public const string Registered = "registered";
        
        public const string RegisteredAssociateId = "registered_associate_id";
        
        public const string Updated = "updated";
        
        public const string UpdatedAssociateId = "updated_associate_id";
        
        public const string UpdatedCount = "updatedCount";
    }
}
