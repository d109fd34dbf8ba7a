namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Describes the ProjStatusGroupLink table
    /// </summary>
    public static class T_ProjStatusGroupLink 
    {
        /// <summary>
        /// Name of this table in the database
        /// </summary>
        public const string _Table = "ProjStatusGroupLink";
        
        /// <summary>
        /// Doc: Project type/group link primary key.
        /// </summary>
        public const string ProjstatusgrouplinkId = "projstatusgrouplink_id";
        
        /// <summary>
        /// Doc: Project type ID.
        /// </summary>
        public const string ProjStatusId = "projstatus_id";
        
        /// <summary>
        /// Doc: Group ID. Only groups with membertype 'registers' or 'relations' are legal values.
        /// </summary>
        public const string GroupId = "group_id";
        
        /// <summary>
        /// Doc: Record creation date.
        /// </summary>
        public const string Registered = "registered";
        
        /// <summary>
        /// Doc: Record creator.
        /// </summary>
        public const string RegisteredAssociateId = "registered_associate_id";
        
        /// <summary>
        /// Doc: Date of last record update.
        /// </summary>
        public const string Updated = "updated";
        
        /// <summary>
        /// Doc: Last user to update the record.
        /// </summary>
        public const string UpdatedAssociateId = "updated_associate_id";
        
        /// <summary>
        /// Doc: Record version: Incremented on each update.
        /// </summary>
        public const string UpdatedCount = "updatedCount";
    }
}
