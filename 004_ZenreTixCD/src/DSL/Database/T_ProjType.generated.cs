namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Describes the ProjType table
    /// </summary>
    public static class T_ProjType 
    {
        /// <summary>
        /// Name of this table in the database
        /// </summary>
        public const string _Table = "ProjType";
        
        /// <summary>
        /// Doc: Project type primary key.
        /// </summary>
        public const string ProjTypeId = "ProjType_id";
        
        /// <summary>
        /// Doc: Project type name.
        /// </summary>
        public const string Name = "name";
        
        /// <summary>
        /// Doc: Sort order.
        /// </summary>
        public const string Rank = "rank";
        
        /// <summary>
        /// Tooltip text shown for this project type.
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
        
        /// <summary>
        /// Doc: Project duration.
        /// </summary>
        public const string ProjectDuration = "projectDuration";
        
        /// <summary>
        /// Doc: Time unit for project duration (minute/hour/day/week/month/year).
        /// </summary>
        public const string DurationUnit = "durationUnit";
        
        /// <summary>
        /// Doc: Does this project type have a project guide attached to it?
        /// </summary>
        public const string HasGuide = "hasGuide";
        
        /// <summary>
        /// Doc: This project type changes states automatically when the project moves past certain dates.
        /// </summary>
        public const string IsAutoAdvance = "isAutoAdvance";
    }
}
