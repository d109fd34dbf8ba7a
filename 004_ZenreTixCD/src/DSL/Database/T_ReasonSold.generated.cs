namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Describes the ReasonSold table
    /// </summary>
    public static class T_ReasonSold 
    {
        /// <summary>
        /// Name of this table in the database
        /// </summary>
        public const string _Table = "ReasonSold";
        
        /// <summary>
        /// Doc: ReasonSold primary key.
        /// </summary>
        public const string ReasonSoldId = "ReasonSold_Id";
        
        /// <summary>
        /// Doc: ReasonSold name.
        /// </summary>
        public const string Name = "name";
        
        /// <summary>
        /// Sort order among sold reasons.
        /// </summary>
        public const string Rank = "rank";
        
        /// <summary>
        /// Tooltip text shown for this sold reason.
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
        
        /// <summary>
        /// Record creator.
        /// </summary>
        public const string RegisteredAssociateId = "registered_associate_id";
        
        /// <summary>
        /// Date of last record update.
        /// </summary>
        public const string Updated = "updated";
        
        /// <summary>
        /// Last user to update the record.
        /// </summary>
        public const string UpdatedAssociateId = "updated_associate_id";
        
        /// <summary>
        /// Record version counter.
        /// </summary>
        public const string UpdatedCount = "updatedCount";
    }
}
