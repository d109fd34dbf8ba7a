using System;

namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Describes the ProductVersion table
    /// </summary>
    public static class T_ProductVersion 
    {
        /// <summary>
        /// Name of this table in the database
        /// </summary>
        public const string _Table = "ProductVersion";
        
        /// <summary>
        /// Doc: Product version Id
        /// </summary>
        public const string ProductVersionId = "ProductVersion_id";
        
        /// <summary>
        /// Doc: Product owner name
        /// </summary>
        public const string OwnerName = "ownerName";
        
        /// <summary>
        /// Doc: Product codename
        /// </summary>
        public const string CodeName = "codeName";
        
        /// <summary>
        /// Doc: Product version number
        /// </summary>
        public const string Version = "version";
        
        /// <summary>
        /// Doc: Comment
        /// </summary>
        public const string Comment = "comment";
        
        /// <summary>
        /// Doc: Url to the Product Update File
        /// </summary>
        public const string UpdatePath = "updatePath";
        
        /// <summary>
        /// Doc: Registration Date
        /// </summary>
        public const string Registered = "registered";
        
        /// <summary>
        /// Doc: Reference to associate row
        /// </summary>
        public const string RegisteredAssociateId = "registered_associate_id";
        
        /// <summary>
        /// Doc: Updated Date
        /// </summary>
        public const string Updated = "updated";
        
        /// <summary>
        /// Doc: Reference to associate row
        /// </summary>
        public const string UpdatedAssociateId = "updated_associate_id";
        
        /// <summary>
        /// Doc: Counter to ensure simultaneous updates by the same user do not block.
        /// </summary>
        public const string UpdatedCount = "updatedCount";
    }
}
