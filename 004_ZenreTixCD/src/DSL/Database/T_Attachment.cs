/*
 * Holds the attachment table name and its column names as constants. The class has none of the
 * shared audit columns.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Human readable constant values for all DSL column and table names
    /// </summary>
    public static class T_Attachment
    {
        public const string _Table = "attachment";
        /// <summary>
        /// The member AttachmentId maps to the plain string id, so the member name is not the
        /// column name.
        /// </summary>
        public const string AttachmentId = "id";
        public const string ContentType = "content_type";
        public const string Name = "name";
        public const string AttSize = "att_size";
        public const string AuthKey = "auth_key";
        public const string Charset = "charset";
        public const string DbiAgentId = "dbi_agent_id";
        public const string DbiKey = "dbi_key";
        public const string DbiLastSyncronized = "dbi_last_syncronized";
        public const string DbiLastModified = "dbi_last_modified";
        /// <summary>
        /// attachment_location_id is the same string as T_AttachmentLocation.AttachmentLocationId.
        /// </summary>
        public const string AttachmentLocationId = "attachment_location_id";
    }
}
