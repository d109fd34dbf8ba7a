namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Describes the quoteconnection table
    /// </summary>
    public static class T_QuoteConnection 
    {
        /// <summary>
        /// Name of this table in the database
        /// </summary>
        public const string _Table = "QuoteConnection";
        
        /// <summary>
        /// Doc: QuoteConnection primary key
        /// </summary>
        public const string QuoteConnectionId = "quoteconnection_id";
        
        /// <summary>
        /// Doc: ERP Identifier
        /// </summary>
        public const string ERPName = "ERPName";
        
        /// <summary>
        /// Doc: Display name used for administration purposes
        /// </summary>
        public const string DisplayName = "DisplayName";
        
        /// <summary>
        /// Doc: Display Description used for administration purposes
        /// </summary>
        public const string DisplayDescription = "DisplayDescription";
        
        /// <summary>
        /// Doc: Rank used for sorting purposes when listing
        /// </summary>
        public const string Rank = "Rank";
        
        /// <summary>
        /// Doc: Used when checking type of connection
        /// </summary>
        public const string ConnectorName = "ConnectorName";
        
        /// <summary>
        /// Doc: Used to store extra data related to an ERP
        /// </summary>
        public const string ExtraData = "ExtraData";
        
        /// <summary>
        /// Doc: References the ErpConnection table 
        /// </summary>
        public const string ErpConnectionId = "ErpConnectionId";
        
        /// <summary>
        /// Doc: Is set by the system, Y/N flag for either everybody having access to this setting (Y) or a restricted access (N)
        /// </summary>
        public const string AllAccess = "AllAccess";
        
        /// <summary>
        /// Doc: flag that indicates that item is deleted.
        /// </summary>
        public const string Deleted = "Deleted";
        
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
