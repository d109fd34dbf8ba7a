/*
 * Names the Category table and its columns: name, rank, tooltip and deleted, the shared audit
 * columns, and a reference to a category family.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Human readable constant values for all DSL column and table names
    /// </summary>
    public static class T_Category
    {
        public const string _Table = "Category";
        /// <summary>
        /// The key string Category_id differs in case from category_id in the Category link tables.
        /// </summary>
        public const string CategoryId = "Category_id";
        public const string Name = "name";
        public const string Rank = "rank";
        public const string Tooltip = "tooltip";
        public const string Deleted = "deleted";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
        /// <summary>
        /// CategoryFamily_id differs in case from categoryfamily_id, the key string in
        /// T_CategoryFamily.
        /// </summary>
        public const string CategoryFamilyId = "CategoryFamily_id";
    }
}
