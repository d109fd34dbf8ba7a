/*
 * Names the Tags lookup table and its columns as string constants. It shares the name, rank,
 * tooltip and deleted values with T_Salutation, T_Source and the other lookup tables here.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Table Tags
    ///  Pre defined attributes that can be attached to a contact or person.
    /// </summary>
    public static class T_Tags
    {
        
        #pragma warning disable 1591
        
        public const string _Table = "Tags";
        
        /// <summary>
        /// The key value is the lowercase "tags_id" while the table value is "Tags", so only the
        /// table name is capitalised.
        /// </summary>
        public const string TagsId = "tags_id";
        
        public const string Name = "name";
        
        public const string Rank = "rank";
        
        public const string Tooltip = "tooltip";
        
        public const string Deleted = "deleted";
        
        public const string Registered = "registered";
        
        public const string RegisteredAssociateId = "registered_associate_id";
        
        public const string Updated = "updated";
        
        public const string UpdatedAssociateId = "updated_associate_id";
        
        public const string UpdatedCount = "updatedCount";
        
        #pragma warning restore 1591
    }
}
