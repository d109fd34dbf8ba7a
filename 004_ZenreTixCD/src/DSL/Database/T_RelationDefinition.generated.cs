namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Describes the relationdefinition table
    /// </summary>
    public static class T_RelationDefinition 
    {
        /// <summary>
        /// Name of this table in the database
        /// </summary>
        public const string _Table = "relationdefinition";
        
        /// <summary>
        /// Doc: Primary key.
        /// </summary>
        public const string ReldefId = "reldef_id";
        
        /// <summary>
        /// Doc: Definition name.
        /// </summary>
        public const string Name = "name";
        
        /// <summary>
        /// Doc: Sorting rank.
        /// </summary>
        public const string Rank = "rank";
        
        /// <summary>
        /// Tooltip text shown for this relation definition.
        /// </summary>
        public const string Tooltip = "tooltip";
        
        /// <summary>
        /// Doc: Soft delete flag ('T'/'F').
        /// </summary>
        public const string Deleted = "deleted";
        
        /// <summary>
        /// Doc: Description of the relation or relation type in passive voice.
        /// </summary>
        public const string PassiveText = "passive_text";
        
        /// <summary>
        /// Doc: Description of this relation definition.
        /// </summary>
        public const string Defcomment = "defcomment";
        
        /// <summary>
        /// Registration date.
        /// </summary>
        public const string Registered = "registered";
        
        /// <summary>
        /// Reference to table associate.
        /// </summary>
        public const string RegisteredAssociateId = "registered_associate_id";
        
        /// <summary>
        /// Date of last record update.
        /// </summary>
        public const string Updated = "updated";
        
        /// <summary>
        /// Reference to table associate for the last update.
        /// </summary>
        public const string UpdatedAssociateId = "updated_associate_id";
        
        /// <summary>
        /// Update counter.
        /// </summary>
        public const string UpdatedCount = "updatedCount";
    }
}
