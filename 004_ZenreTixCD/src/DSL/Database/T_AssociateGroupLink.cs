/*
 * Names the AssociateGroupLink table; each row pairs an associate_id with a group_id beside its
 * own key and the shared audit columns.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Human readable constant values for all DSL column and table names
    /// </summary>
    public static class T_AssociateGroupLink
    {
        public const string _Table = "AssociateGroupLink";
        public const string AssociategrouplinkId = "associategrouplink_id";
        /// <summary>
        /// associate_id is identical to the T_Associate key string, so a join can use either
        /// constant.
        /// </summary>
        public const string AssociateId = "associate_id";
        public const string GroupId = "group_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
