/*
 * Maps the ProductTypeHeadingLink table to string constants, pairing a product type id with a
 * heading id beside the audit columns registered, updated, their associate ids and updatedCount.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Describes the ProductTypeHeadingLink table
    /// </summary>
    public static class T_ProductTypeHeadingLink 
    {
        /// <summary>
        /// Name of this table in the database
        /// </summary>
        public const string _Table = "ProductTypeHeadingLink";
        
        public const string ProductTypeHeadingLinkId = "producttypeheadinglink_id";
        
        public const string ProductTypeId = "producttype_id";
        
        /// <summary>
        /// This is the same column name as T_ProductFamilyHeadingLink.HeadingId, so both link
        /// tables refer to headings through heading_id.
        /// </summary>
        public const string HeadingId = "heading_id";
        
        public const string Registered = "registered";
        
        public const string RegisteredAssociateId = "registered_associate_id";
        
        public const string Updated = "updated";
        
        public const string UpdatedAssociateId = "updated_associate_id";
        
        public const string UpdatedCount = "updatedCount";
    }
}
