/*
 * Names the TZDstRule table and its columns. Each rule row links to a location through
 * TZLocationId and carries bias, validFrom, start and end rule columns, and day-of-month and month
 * columns. Apart from the start and end columns, it has the same columns as T_TZStdRule.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Table TZDstRule
    /// </summary>
    public static class T_TZDstRule
    {
        
        #pragma warning disable 1591
        
        public const string _Table = "TZDstRule";
        
        public const string TZDstRuleId = "TZDstRule_id";
        
        /// <summary>
        /// The value "TZLocationId" has no underscore, unlike T_TZLocation.TZLocationId
        /// ("TZLocation_id"), so the two constants name different columns.
        /// </summary>
        public const string TZLocationId = "TZLocationId";
        
        public const string ValidFrom = "validFrom";
        
        public const string Bias = "bias";
        
        public const string StartRule = "startRule";
        
        public const string EndRule = "endRule";
        
        public const string StartDayOfMonth = "startDayOfMonth";
        
        public const string StartMonth = "startMonth";
        
        public const string EndDayOfMonth = "endDayOfMonth";
        
        public const string EndMonth = "endMonth";
        
        public const string Description = "description";
        
        public const string IsBuiltIn = "isBuiltIn";
        
        public const string Registered = "registered";
        
        public const string RegisteredAssociateId = "registered_associate_id";
        
        public const string Updated = "updated";
        
        public const string UpdatedAssociateId = "updated_associate_id";
        
        public const string UpdatedCount = "updatedCount";
        
        #pragma warning restore 1591
    }
}
