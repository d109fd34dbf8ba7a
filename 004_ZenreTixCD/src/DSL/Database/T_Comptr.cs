/*
 * Names the Comptr table with name, rank, tooltip and deleted columns and the shared audit
 * columns, the same column set as Business.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Human readable constant values for all DSL column and table names
    /// </summary>
    public static class T_Comptr
    {
        public const string _Table = "Comptr";
        /// <summary>
        /// The key string Comptr_id differs in case from comptr_id in the Comptr link tables.
        /// </summary>
        public const string ComptrId = "Comptr_id";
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
