namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Describes the ReasonSoldHeadingLink table
    /// </summary>
    public static class T_ReasonSoldHeadingLink 
    {
        /// <summary>
        /// Name of this table in the database
        /// </summary>
        public const string _Table = "ReasonSoldHeadingLink";
        
        /// <summary>
        /// Doc: ReasonSold/heading link primary key.
        /// </summary>
        public const string ReasonSoldHeadingLinkId = "reasonsoldheadinglink_id";
        
        /// <summary>
        /// Doc: ReasonSold ID.
        /// </summary>
        public const string ReasonSoldId = "reasonsold_id";
        
        /// <summary>
        /// Doc: Heading ID.
        /// </summary>
        public const string HeadingId = "heading_id";
        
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
