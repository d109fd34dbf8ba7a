/*
 * Names the PriorityGroupLink table and its columns as compile-time string constants, with the
 * same audit columns as the list tables.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_PriorityGroupLink
    {
        public const string _Table = "PriorityGroupLink";

        public const string PrioritygrouplinkId = "prioritygrouplink_id";
        /// <summary>
        /// The lower-case "priority_id" differs from T_Priority.PriorityId's "Priority_id" only by
        /// its capital P.
        /// </summary>
        public const string PriorityId = "priority_id";
        public const string GroupId = "group_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";

    } // End class
} // End namespace
