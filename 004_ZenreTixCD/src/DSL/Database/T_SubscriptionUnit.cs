/*
 * Names the SubscriptionUnit lookup table and its columns as string constants. It has the usual
 * name, rank, tooltip and deleted columns and the shared audit columns.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Table SubscriptionUnit
    ///  This table holds the indicator for the subscriptionunit link table.
    /// </summary>
    public static class T_SubscriptionUnit
    {
        
        #pragma warning disable 1591
        
        public const string _Table = "SubscriptionUnit";
        
        /// <summary>
        /// The key value is all lowercase, "subscriptionunit_id", so a case-sensitive match against
        /// the "SubscriptionUnit" spelling will fail.
        /// </summary>
        public const string SubscriptionUnitId = "subscriptionunit_id";
        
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
