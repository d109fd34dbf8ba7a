/*
 * Names the TZStdRule table and its columns. Each row links to a location by TZLocationId and
 * holds bias and validFrom columns, plus the same description and isBuiltIn columns as
 * T_TZDstRule.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Table TZStdRule
    /// </summary>
    public static class T_TZStdRule
    {
        
        #pragma warning disable 1591
        
        public const string _Table = "TZStdRule";
        
        public const string TZStdRuleId = "TZStdRule_id";
        
        /// <summary>
        /// This has the same value, "TZLocationId", as T_TZDstRule.TZLocationId, not the
        /// "TZLocation_id" of T_TZLocation's key.
        /// </summary>
        public const string TZLocationId = "TZLocationId";
        
        public const string ValidFrom = "validFrom";
        
        public const string Bias = "bias";
        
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
