namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Describes the ProjStatus table
    /// </summary>
    public static class T_ProjStatus 
    {
        /// <summary>
        /// Name of this table in the database
        /// </summary>
        public const string _Table = "ProjStatus";
        
        /// <summary>
        /// Doc: Project status primary key.
        /// </summary>
        public const string ProjStatusId = "ProjStatus_id";
        
        /// <summary>
        /// Doc: Project status name.
        /// </summary>
        public const string Name = "name";
        
        /// <summary>
        /// Doc: Sort order.
        /// </summary>
        public const string Rank = "rank";
        
        /// <summary>
        /// Tooltip text shown for this project status.
        /// </summary>
        public const string Tooltip = "tooltip";
        
        /// <summary>
        /// Doc: Soft delete flag ('T'/'F').
        /// </summary>
        public const string Deleted = "deleted";
        
        /// <summary>
        /// Record creation date.
        /// </summary>
        public const string Registered = "registered";
        
        public const string RegisteredAssociateId = "registered_associate_id";
        
        /// <summary>
        /// Date of last record update.
        /// </summary>
        public const string Updated = "updated";
        
        public const string UpdatedAssociateId = "updated_associate_id";
        
        /// <summary>
        /// Record version counter, shared name with every other table here.
        /// </summary>
        public const string UpdatedCount = "updatedCount";
    }
}
