namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Human readable constant values for all DSL column and table names
    /// </summary>
    public static class T_AttachmentLocation
    {
        /// <summary>
        /// The table name uses an underscore, "attachment_location".
        /// </summary>
        public const string _Table = "attachment_location";
        /// <summary>
        /// The key, "attachment_location_id", is the same string as
        /// T_Attachment.AttachmentLocationId.
        /// </summary>
        public const string AttachmentLocationId = "attachment_location_id";
        public const string Path = "path";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
