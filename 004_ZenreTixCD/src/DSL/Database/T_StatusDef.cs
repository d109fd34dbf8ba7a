/*
 * Names the StatusDef table and its columns. T_StatusValue.StatusDefId holds the same
 * "StatusDef_id" value as this key, which ties each status value row to its definition. The
 * generation columns LastGenerated, GenerationStart, NumMatches and NumNeedUpdate sit beside the
 * audit columns.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Table StatusDef
    ///  This is used to define what information can appear for a contact or person, as well as what priority it has in the selection
    /// </summary>
    public static class T_StatusDef
    {
        
        #pragma warning disable 1591
        
        public const string _Table = "StatusDef";
        
        public const string StatusDefId = "StatusDef_id";
        
        public const string IsVisual = "isVisual";
        
        /// <summary>
        /// This has the same value, "needsUpdate", as T_StatusValue.NeedsUpdate, so either constant
        /// yields the same column string.
        /// </summary>
        public const string NeedsUpdate = "needsUpdate";
        
        public const string Rank = "rank";
        
        public const string Deleted = "deleted";
        
        public const string OwnerTable = "ownerTable";
        
        public const string DirtyOnChange = "dirtyOnChange";
        
        public const string DefaultTask = "defaultTask";
        
        public const string LastGenerated = "lastGenerated";
        
        public const string NumMatches = "numMatches";
        
        public const string NumNeedUpdate = "numNeedUpdate";
        
        public const string Registered = "registered";
        
        public const string RegisteredAssociateId = "registered_associate_id";
        
        public const string Updated = "updated";
        
        public const string UpdatedAssociateId = "updated_associate_id";
        
        public const string UpdatedCount = "updatedCount";
        
        /// <summary>
        /// This is declared after the audit columns; member order in a static class does not change
        /// any value.
        /// </summary>
        public const string GenerationStart = "generationStart";
        
        #pragma warning restore 1591
    }
}
