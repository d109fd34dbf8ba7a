namespace ZenreTix.CD.DSL.Database
{
    using System;
    
    
    /// <summary>
    /// Table SearchCriterionValue
    ///  A SearchCriterion can have one or more of these for the search, but only the valueString or listItemId is used if the column is a list type.
    /// </summary>
    public static class T_SearchCriterionValue
    {
        
        #pragma warning disable 1591
        
        /// <summary>
        /// A criterion may have several value rows. The column used depends on the value type, and
        /// list-type columns use the string value or listItemId.
        /// </summary>
        public const string _Table = "SearchCriterionValue";
        
        public const string SearchCriterionValueId = "SearchCriterionValue_id";
        
        public const string SearchCriterionId = "SearchCriterion_id";
        
        /// <summary>
        /// There is one column for each value type: long, double and string.
        /// </summary>
        public const string LongValue = "longValue";
        
        public const string ValueType = "valueType";
        
        public const string DoubleValue = "doubleValue";
        
        public const string StringValue = "stringValue";
        
        public const string Rank = "rank";
        
        public const string ListTableId = "listTableId";
        
        /// <summary>
        /// ListTableId and ListItemId together identify a list item.
        /// </summary>
        public const string ListItemId = "listItemId";
        
        public const string Registered = "registered";
        
        public const string RegisteredAssociateId = "registered_associate_id";
        
        public const string Updated = "updated";
        
        public const string UpdatedAssociateId = "updated_associate_id";
        
        public const string UpdatedCount = "updatedCount";
        
        #pragma warning restore 1591
    }
}
