namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Describes the recurrencerule table
    /// </summary>
    public static class T_RecurrenceRule 
    {
        /// <summary>
        /// Name of this table in the database
        /// </summary>
        public const string _Table = "RecurrenceRule";
        
        /// <summary>
        /// Doc: recurrencerule primary key
        /// </summary>
        public const string RecurrenceRuleId = "RecurrenceRule_id";
        
        /// <summary>
        /// Doc: Pattern (day/week/month/etc)
        /// </summary>
        public const string Pattern = "pattern";
        
        /// <summary>
        /// Doc: sub pattern, usually 'rate' (every second/third/fourth)
        /// </summary>
        public const string SubPattern = "subPattern";
        
        /// <summary>
        /// Doc: week days for weekly patterns
        /// </summary>
        public const string Weekdays = "weekdays";
        
        /// <summary>
        /// Doc: date
        /// </summary>
        public const string StartDate = "startDate";
        
        /// <summary>
        /// Doc: date
        /// </summary>
        public const string EndDate = "endDate";
        
        /// <summary>
        /// Doc: field storing custom values.
        /// </summary>
        public const string CyclicDay = "cyclicDay";
        
        /// <summary>
        /// Doc: field storing custom values.
        /// </summary>
        public const string CyclicWeek = "cyclicWeek";
        
        /// <summary>
        /// Doc: field storing custom values.
        /// </summary>
        public const string CyclicMonth = "cyclicMonth";
        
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
    }
}
