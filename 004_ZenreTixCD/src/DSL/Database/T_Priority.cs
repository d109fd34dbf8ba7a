/*
 * Names the Priority table and its columns as compile-time string constants.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_Priority
    {
        public const string _Table = "Priority";

        /// <summary>
        /// The key is mixed case, "Priority_id", while both priority link classes use lower-case
        /// "priority_id". The strings differ only in their first letter.
        /// </summary>
        public const string PriorityId = "Priority_id";
        public const string Name = "name";
        public const string Rank = "rank";
        public const string Tooltip = "tooltip";
        public const string Deleted = "deleted";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";

    } // End class
} // End namespace
