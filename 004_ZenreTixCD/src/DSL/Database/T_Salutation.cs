/*
 * Gives the Salutation lookup table and its columns fixed string names. It has the same name,
 * rank, tooltip and deleted columns as the Source, SearchCat, SubscriptionUnit and Tags constants.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Table Salutation
    ///  Available alternatives for contact salutation when exactly "Mr" is not correct
    /// </summary>
    public static class T_Salutation
    {
        
        #pragma warning disable 1591
        
        public const string _Table = "Salutation";
        
        /// <summary>
        /// This is the primary key column. Its value ends in "_Id" with a capital I, while most id
        /// columns in these constants end in "_id".
        /// </summary>
        public const string SalutationId = "Salutation_Id";
        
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
