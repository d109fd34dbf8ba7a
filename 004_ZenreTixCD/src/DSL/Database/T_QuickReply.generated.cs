namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Describes the quickreply table
    /// </summary>
    public static class T_QuickReply 
    {
        /// <summary>
        /// Name of this table in the database
        /// </summary>
        public const string _Table = "quick_reply";
        
        /// <summary>
        /// Doc: quickreply primary key.
        /// </summary>
        public const string QuickReplyId = "quick_reply_id";
        
        /// <summary>
        /// Doc: Reference to associate row. Gets filled by system and is non-editable.
        /// </summary>
        public const string AssociateId = "associate_id";
        
        /// <summary>
        /// Doc: Name of this quick reply.
        /// </summary>
        public const string Name = "name";
        
        /// <summary>
        /// Doc: Corresponds to "text" field but is a blob.
        /// </summary>
        public const string HtmlBody = "html_body";
        
        /// <summary>
        /// Doc: Sort order.
        /// </summary>
        public const string Rank = "rank";
        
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
