namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Describes the relationdefinitiongrouplink table
    /// </summary>
    public static class T_RelationDefinitionGroupLink 
    {
        /// <summary>
        /// Name of this table in the database
        /// </summary>
        public const string _Table = "RelDefGroupLink";
        
        /// <summary>
        /// Doc: Primary key.
        /// </summary>
        public const string ReldefgrouplinkId = "reldefgrouplink_id";
        
        /// <summary>
        /// Doc: Reference to relationdefinition table.
        /// </summary>
        public const string ReldefId = "reldef_id";
        
        /// <summary>
        /// Doc: Data access group level, tells which group get visibility to a relation definition.
        /// </summary>
        public const string GroupId = "group_id";
        
        /// <summary>
        /// Registration date. The table name is RelDefGroupLink, not the class name, so use _Table
        /// when building queries.
        /// </summary>
        public const string Registered = "registered";
        
        /// <summary>
        /// Doc: Reference to table associate.
        /// </summary>
        public const string RegisteredAssociateId = "registered_associate_id";
        
        /// <summary>
        /// Date of last record update.
        /// </summary>
        public const string Updated = "updated";
        
        /// <summary>
        /// Doc: Reference to table associate.
        /// </summary>
        public const string UpdatedAssociateId = "updated_associate_id";
        
        /// <summary>
        /// Update counter.
        /// </summary>
        public const string UpdatedCount = "updatedCount";
    }
}
