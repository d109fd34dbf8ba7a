/*
 * Names the Business table with name, rank, tooltip and deleted columns and the shared audit
 * columns, the same column set as Category without its family column.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Human readable constant values for all DSL column and table names
    /// </summary>
    public static class T_Business
    {
        public const string _Table = "Business";
        /// <summary>
        /// business_id is the same lowercase string that both Business link tables use, unlike the
        /// Category and Comptr keys, whose case differs from their link columns.
        /// </summary>
        public const string BusinessId = "business_id";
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
