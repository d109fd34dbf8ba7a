/*
 * Names the AssociateHeadingLink table; each row pairs an associate_id with a heading_id beside
 * its own key and the shared audit columns.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Human readable constant values for all DSL column and table names
    /// </summary>
    public static class T_AssociateHeadingLink
    {
        public const string _Table = "AssociateHeadingLink";
        public const string AssociateheadinglinkId = "associateheadinglink_id";
        public const string AssociateId = "associate_id";
        /// <summary>
        /// heading_id is the same string that every other HeadingLink class in this namespace uses.
        /// </summary>
        public const string HeadingId = "heading_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
