/*
 * Names the SuperListColumnSize table and its columns as string constants. A row combines
 * assoc_id, listOwner and listColumn with a columnSize and ordering columns. The ownerTable,
 * ownerRecord, group_id and configurationName columns are declared after the audit columns.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Table SuperListColumnSize
    /// </summary>
    public static class T_SuperListColumnSize
    {
        
        #pragma warning disable 1591
        
        public const string _Table = "SuperListColumnSize";
        
        public const string SuperListColumnSizeId = "SuperListColumnSize_id";
        
        /// <summary>
        /// The value "assoc_id" is shorter than the "associate_id" used by T_Selection.AssociateId
        /// and the "registered_associate_id" audit column in this same class.
        /// </summary>
        public const string AssocId = "assoc_id";
        
        public const string ListOwner = "listOwner";
        
        public const string ListColumn = "listColumn";
        
        public const string ColumnSize = "columnSize";
        
        public const string ExtraInfo = "extraInfo";
        
        public const string Registered = "registered";
        
        public const string RegisteredAssociateId = "registered_associate_id";
        
        public const string Updated = "updated";
        
        public const string UpdatedAssociateId = "updated_associate_id";
        
        public const string UpdatedCount = "updatedCount";
        
        public const string Rank = "rank";
        
        /// <summary>
        /// OrderByRank ("orderByRank") and Rank ("rank") are distinct columns, so choosing the
        /// wrong constant names a different column.
        /// </summary>
        public const string OrderByRank = "orderByRank";
        
        public const string OrderByDirection = "orderByDirection";
        
        public const string OwnerTable = "ownerTable";
        
        public const string OwnerRecord = "ownerRecord";
        
        /// <summary>
        /// Foreign key group.group_id.
        /// </summary>
        public const string GroupId = "group_id";

        public const string ConfigurationName = "configurationName";

        #pragma warning restore 1591
    }
}
