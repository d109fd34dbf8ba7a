namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Describes the Reason table
    /// </summary>
    public static class T_Reason 
    {
        /// <summary>
        /// Name of this table in the database
        /// </summary>
        public const string _Table = "Reason";
        
        /// <summary>
        /// Doc: Reason primary key.
        /// </summary>
        public const string ReasonId = "Reason_id";
        
        /// <summary>
        /// Doc: Reason name.
        /// </summary>
        public const string Name = "name";
        
        /// <summary>
        /// Sort order among reasons.
        /// </summary>
        public const string Rank = "rank";
        
        /// <summary>
        /// Tooltip text shown for this reason.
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
