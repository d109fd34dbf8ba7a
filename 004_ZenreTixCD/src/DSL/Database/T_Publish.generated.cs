namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Describes the Publish table
    /// </summary>
    public static class T_Publish 
    {
        /// <summary>
        /// Name of this table in the database
        /// </summary>
        public const string _Table = "Publish";
        
        /// <summary>
        /// Publish primary key. Together with tableNumber and recordId, a row marks one record in
        /// some other table as published between publishFrom and publishTo.
        /// </summary>
        public const string PublishId = "Publish_id";
        
        /// <summary>
        /// Doc: One of the table numbers in the system
        /// </summary>
        public const string TableNumber = "tableNumber";
        
        /// <summary>
        /// Doc: The ID of the specific record in the table
        /// </summary>
        public const string RecordId = "recordId";
        
        /// <summary>
        /// Doc: T Text (or 1), M Imported mail (2)
        /// </summary>
        public const string PublishType = "publishType";
        
        /// <summary>
        /// Doc: Start of publishing
        /// </summary>
        public const string PublishFrom = "publishFrom";
        
        /// <summary>
        /// Doc: End of publishing
        /// </summary>
        public const string PublishTo = "publishTo";
        
        /// <summary>
        /// Doc: Date to use for determining if this entry should be removed
        /// </summary>
        public const string EventDate = "eventDate";
        
        /// <summary>
        /// Doc: Contains value of encrypted check
        /// </summary>
        public const string EncryptedCheck = "encryptedCheck";
        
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
