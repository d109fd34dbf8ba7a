/*
 * Maps the ProductTypeGroupLink table to string constants, pairing a product type id with a group
 * id beside the usual audit columns.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Describes the ProductTypeGroupLink table
    /// </summary>
    public static class T_ProductTypeGroupLink 
    {
        /// <summary>
        /// Name of this table in the database
        /// </summary>
        public const string _Table = "ProductTypeGroupLink";
        
        public const string ProductTypeGroupLinkId = "producttypegrouplink_id";
        
        /// <summary>
        /// This is the same string as T_ProductType.ProductTypeId, so a join between the two tables
        /// can use either constant for the column.
        /// </summary>
        public const string ProductTypeId = "producttype_id";
        
        public const string GroupId = "group_id";
        
        public const string Registered = "registered";
        
        public const string RegisteredAssociateId = "registered_associate_id";
        
        public const string Updated = "updated";
        
        public const string UpdatedAssociateId = "updated_associate_id";
        
        public const string UpdatedCount = "updatedCount";
    }
}
