namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Describes the quoteversionattachment table
    /// </summary>
    public static class T_QuoteVersionAttachment 
    {
        /// <summary>
        /// Name of this table in the database
        /// </summary>
        public const string _Table = "QuoteVersionAttachment";
        
        /// <summary>
        /// Doc: QuoteVersionAttachment primary key
        /// </summary>
        public const string QuoteVersionAttachmentId = "quoteversionattachment_id";
        
        /// <summary>
        /// Doc: Reference to a quote version
        /// </summary>
        public const string QuoteVersionId = "QuoteVersionId";
        
        /// <summary>
        /// Doc: Reference to a document
        /// </summary>
        public const string DocumentId = "DocumentId";
        
        /// <summary>
        /// Doc: Y/N flag
        /// </summary>
        public const string Included = "Included";
        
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
