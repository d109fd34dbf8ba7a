namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Describes the ProjectTypeStatusLink table
    /// </summary>
    public static class T_ProjectTypeStatusLink 
    {
        /// <summary>
        /// Name of this table in the database
        /// </summary>
        public const string _Table = "ProjectTypeStatusLink";
        
        /// <summary>
        /// Doc: ProjectTypeStatusLink's primary key.
        /// </summary>
        public const string ProjectTypeStatusLinkId = "ProjectTypeStatusLink_id";
        
        /// <summary>
        /// Doc: Reference to ProjType table
        /// </summary>
        public const string ProjTypeId = "projType_id";
        
        /// <summary>
        /// Doc: Reference to ProjStatus table
        /// </summary>
        public const string ProjStatusId = "projStatus_id";
        
        /// <summary>
        /// Doc: Rank tells the sort order of the statuses in a project type.
        /// </summary>
        public const string Rank = "rank";
        
        /// <summary>
        /// Doc: Soft delete flag ('T'/'F').
        /// </summary>
        public const string Deleted = "deleted";
        
        /// <summary>
        /// Doc: Registration date. Equals Updated on initial insert, and does not change in subsequent updates.
        /// </summary>
        public const string Registered = "registered";
        
        /// <summary>
        /// Doc: Reference to associate. Gets initialized by system and is non-editable.
        /// </summary>
        public const string RegisteredAssociateId = "registered_associate_id";
        
        /// <summary>
        /// Doc: Date of last update. Automatic update on insert and update.
        /// </summary>
        public const string Updated = "updated";
        
        /// <summary>
        /// Doc: Reference to associate. Gets last updated by the system and is non-editable.
        /// </summary>
        public const string UpdatedAssociateId = "updated_associate_id";
        
        /// <summary>
        /// Doc: Record version: Incremented upon each update.
        /// </summary>
        public const string UpdatedCount = "updatedCount";
    }
}
