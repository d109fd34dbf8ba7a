namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Table StakeholderRole
    ///  Grouping for contacts and or persons, links back to value of role but as a round about like way
    /// </summary>
    public static class T_StakeholderRole
    {
        
        #pragma warning disable 1591
        
        /// <summary>
        /// This is a list table. The link tables refer to it as "stakeholderrole_id".
        /// </summary>
        public const string _Table = "StakeholderRole";
        
        /// <summary>
        /// The id column is spelled "StakeholderRole_Id" with a capital I, unlike the all-lowercase
        /// foreign key in the link tables.
        /// </summary>
        public const string StakeholderRoleId = "StakeholderRole_Id";
        
        public const string Name = "name";
        
        public const string Rank = "rank";
        
        public const string Tooltip = "tooltip";
        
        public const string Deleted = "deleted";
        
        public const string Registered = "registered";
        
        public const string RegisteredAssociateId = "registered_associate_id";
        
        public const string Updated = "updated";
        
        public const string UpdatedAssociateId = "updated_associate_id";
        
        public const string UpdatedCount = "updatedCount";
        
        #pragma warning restore 1591
    }
}
