namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Describes the RefCountRange table
    /// </summary>
    public static class T_RefCountRange 
    {
        /// <summary>
        /// Name of this table in the database
        /// </summary>
        public const string _Table = "RefCountRange";
        
        /// <summary>
        /// Doc: Primary key
        /// </summary>
        public const string RefCountRangeId = "RefCountRange_id";
        
        /// <summary>
        /// Doc: System of sequence doing RangeSize leaps
        /// </summary>
        public const string RangeStart = "rangeStart";
        
        /// <summary>
        /// Doc: Number of steps in each leap
        /// </summary>
        public const string RangeSize = "rangeSize";
        
        /// <summary>
        /// Doc: Which counter are we talking about?
        /// </summary>
        public const string RefCountsId = "RefCounts_id";
        
        /// <summary>
        /// Doc: Owner of this range the person who clicked 'Reserve'.
        /// </summary>
        public const string TravellerId = "traveller_id";
        
        /// <summary>
        /// Doc: Registration date
        /// </summary>
        public const string Registered = "registered";
        
        /// <summary>
        /// Doc: Reference to associate row. Gets auto-filled by system and is non-editable
        /// </summary>
        public const string RegisteredAssociateId = "registered_associate_id";
        
        /// <summary>
        /// Doc: Updated date
        /// </summary>
        public const string Updated = "updated";
        
        /// <summary>
        /// Doc: Reference to associate row - last update. Gets auto-filled by the system and is non-editable.
        /// </summary>
        public const string UpdatedAssociateId = "updated_associate_id";
        
        /// <summary>
        /// Doc: Counter to ensure simultaneous updates by the same associate do not block.
        /// </summary>
        public const string UpdatedCount = "updatedCount";
        
        /// <summary>
        /// Doc: Store high water mark
        /// </summary>
        public const string HighestInUse = "highestInUse";
    }
}
