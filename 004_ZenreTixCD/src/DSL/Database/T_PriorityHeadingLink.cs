/*
 * Names the PriorityHeadingLink table and its columns as compile-time string constants.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_PriorityHeadingLink
    {
        public const string _Table = "PriorityHeadingLink";

        /// <summary>
        /// This is the heading counterpart of T_PriorityGroupLink; only the key, heading_id and the
        /// table name differ.
        /// </summary>
        public const string PriorityheadinglinkId = "priorityheadinglink_id";
        public const string PriorityId = "priority_id";
        public const string HeadingId = "heading_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";

    } // End class
} // End namespace
