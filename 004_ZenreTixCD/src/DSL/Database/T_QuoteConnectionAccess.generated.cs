namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Describes the quoteconnectionaccess table
    /// </summary>
    public static class T_QuoteConnectionAccess 
    {
        /// <summary>
        /// Name of this table in the database
        /// </summary>
        public const string _Table = "QuoteConnectionAccess";
        
        /// <summary>
        /// Doc: QuoteConnectionAccess primary key
        /// </summary>
        public const string QuoteConnectionAccessId = "quoteconnectionaccess_id";
        
        /// <summary>
        /// Doc: Reference to QuoteConnection
        /// </summary>
        public const string QuoteConnectionId = "QuoteConnectionId";
        
        /// <summary>
        /// Doc: reference to the Associate table
        /// </summary>
        public const string AssociateId = "AssociateId";
        
        /// <summary>
        /// Doc: reference to the UserGroup table
        /// </summary>
        public const string UserGroupId = "UserGroupId";
        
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
