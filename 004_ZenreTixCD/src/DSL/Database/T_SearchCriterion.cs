namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Table SearchCriterion
    ///  A group consists of one or more criteria, which defines a column name, an operator, and one or more values. A criterion also has an id which currently is used to find out what GUI component is used to display it.
    /// </summary>
    public static class T_SearchCriterion
    {
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Each criterion belongs to a group through "SearchCriteriaGroup_id". Its values are held
        /// in SearchCriterionValue.
        /// </summary>
        public const string _Table = "SearchCriterion";
        
        public const string SearchCriterionId = "SearchCriterion_id";
        
        public const string SearchCriteriaGroupId = "SearchCriteriaGroup_id";
        
        /// <summary>
        /// CriterionId differs from the primary key SearchCriterionId. This column selects how the
        /// criterion is displayed in the GUI, as the table summary states.
        /// </summary>
        public const string CriterionId = "criterionId";
        
        public const string ColumnName = "columnName";
        
        public const string ExtraId = "extraId";
        
        public const string UdefIdentity = "udefIdentity";
        
        /// <summary>
        /// The criterion stores both an operator id and an operator name in separate columns.
        /// </summary>
        public const string OperatorId = "operatorId";
        
        public const string LinkType = "linkType";
        
        public const string OperatorName = "operatorName";
        
        public const string UniqueKey = "uniqueKey";
        
        public const string Active = "active";
        
        /// <summary>
        /// This is the rank of the criterion within its group. SearchCriteriaGroup has its own rank
        /// column.
        /// </summary>
        public const string Rank = "rank";
        
        public const string Parenthesis = "parenthesis";
        
        public const string Registered = "registered";
        
        public const string RegisteredAssociateId = "registered_associate_id";
        
        public const string Updated = "updated";
        
        public const string UpdatedAssociateId = "updated_associate_id";
        
        public const string UpdatedCount = "updatedCount";
        
        #pragma warning restore 1591
    }
}
