/*
 * Names the SearchCriteria table and its columns as string constants.
 * T_SearchCriteriaGroup.SearchCriteriaId repeats this key's exact value, "SearchCriteria_id", so
 * group rows carry the same column name as the search they belong to.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Table SearchCriteria
    ///  This table holds a search. The search contains SearchCriteriaGroups and SearchCriterions
    /// </summary>
    public static class T_SearchCriteria
    {
        
        #pragma warning disable 1591
        
        public const string _Table = "SearchCriteria";
        
        public const string SearchCriteriaId = "SearchCriteria_id";
        
        public const string Name = "name";
        
        public const string TextId = "textId";
        
        public const string OwnerType = "ownerType";
        
        public const string OwnerTable = "ownerTable";
        
        public const string OwnerId = "ownerId";
        
        public const string Registered = "registered";
        
        public const string RegisteredAssociateId = "registered_associate_id";
        
        public const string Updated = "updated";
        
        public const string UpdatedAssociateId = "updated_associate_id";
        
        public const string UpdatedCount = "updatedCount";
        
        /// <summary>
        /// OwnerName, OwnerGuiName and DisplayName are declared after UpdatedCount. Declaration
        /// order has no effect on any value, so new column constants can be added anywhere in the
        /// class.
        /// </summary>
        public const string OwnerName = "ownerName";
        
        public const string OwnerGuiName = "ownerGuiName";
        
        public const string DisplayName = "displayName";
        
        #pragma warning restore 1591
    }
}
