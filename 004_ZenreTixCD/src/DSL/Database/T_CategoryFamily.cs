/*
 * Names the CategoryFamily table, which has the same name, rank, tooltip, deleted and audit
 * columns as Category, but no family reference.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Human readable constant values for all DSL column and table names
    /// </summary>
    public static class T_CategoryFamily
    {
        public const string _Table = "CategoryFamily";
        /// <summary>
        /// categoryfamily_id here and CategoryFamily_id in T_Category differ only in case.
        /// </summary>
        public const string CategoryFamilyId = "categoryfamily_id";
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
