/*
 * Names the SearchCat table and its columns as string constants. A row has name, rank, tooltip and
 * deleted columns alongside the shared registered and updated audit columns.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Table SearchCat
    ///  This table holds the categories used on the search screen
    /// </summary>
    public static class T_SearchCat
    {
        
        #pragma warning disable 1591
        
        public const string _Table = "SearchCat";
        
        /// <summary>
        /// T_Selection.SearchCatId refers to this key with the value "searchCat_id", which differs
        /// from this one only in letter case.
        /// </summary>
        public const string SearchCatId = "SearchCat_id";
        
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
