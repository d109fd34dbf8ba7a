/*
 * Names the SearchCriteriaGroup table and its columns as string constants. Each group row carries
 * SearchCriteria_id, the same column name as T_SearchCriteria's key, which links it to its parent
 * search.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Table SearchCriteriaGroup
    ///  A SearchCriteria contains one ore more of these, each group links together SearchCriterions using and/or queries.
    /// </summary>
    public static class T_SearchCriteriaGroup
    {
        
        #pragma warning disable 1591
        
        public const string _Table = "SearchCriteriaGroup";
        
        public const string SearchCriteriaGroupId = "SearchCriteriaGroup_id";
        
        public const string SearchCriteriaId = "SearchCriteria_id";
        
        public const string Name = "name";
        
        public const string TextId = "textId";
        
        public const string Direction = "direction";
        
        /// <summary>
        /// Many lookup tables here also use the literal "rank", for example T_Salutation.Rank. Code
        /// that only needs the string can use either constant.
        /// </summary>
        public const string Rank = "rank";
        
        public const string Active = "active";
        
        public const string Registered = "registered";
        
        public const string RegisteredAssociateId = "registered_associate_id";
        
        public const string Updated = "updated";
        
        public const string UpdatedAssociateId = "updated_associate_id";
        
        public const string UpdatedCount = "updatedCount";
        
        #pragma warning restore 1591
    }
}
