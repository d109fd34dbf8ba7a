/*
 * Names the CategoryGroupLink table; each row pairs a category_id with a group_id beside its own
 * key and the shared audit columns.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Human readable constant values for all DSL column and table names
    /// </summary>
    public static class T_CategoryGroupLink
    {
        public const string _Table = "CategoryGroupLink";
        public const string CategorygrouplinkId = "categorygrouplink_id";
        /// <summary>
        /// category_id here differs in case from the Category_id key string in T_Category.
        /// </summary>
        public const string CategoryId = "category_id";
        public const string GroupId = "group_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
