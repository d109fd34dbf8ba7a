namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Describes the projectmember table
    /// </summary>
    public static class T_ProjectMember 
    {
        /// <summary>
        /// Name of this table in the database
        /// </summary>
        public const string _Table = "projectmember";
        
        /// <summary>
        /// Doc: project member primary key
        /// </summary>
        public const string ProjectmemberId = "projectmember_id";
        
        /// <summary>
        /// Doc: reference to project
        /// </summary>
        public const string ProjectId = "project_id";
        
        /// <summary>
        /// Doc: reference to contact
        /// </summary>
        public const string ContactId = "contact_id";
        
        /// <summary>
        /// Doc: reference to person
        /// </summary>
        public const string PersonId = "person_id";
        
        /// <summary>
        /// Doc: position in order
        /// </summary>
        public const string Rank = "rank";
        
        /// <summary>
        /// Doc: quick index for finding 'sales', 'purchase' etc
        /// </summary>
        public const string MtypeIdx = "mtype_idx";
        
        /// <summary>
        /// Doc: Reference to the text (memo) part.
        /// </summary>
        public const string TextId = "text_id";
        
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
        /// Doc: Reference to associate row - last update. Gets auto-filled by the system and is nen-editable.
        /// </summary>
        public const string UpdatedAssociateId = "updated_associate_id";
        
        /// <summary>
        /// Doc: Counter to ensure simultaneous updates by the same user do not block.
        /// </summary>
        public const string UpdatedCount = "updatedCount";
    }
}
