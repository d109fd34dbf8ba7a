/*
 * Names the BinaryObject table and its columns: a conceptual type and MIME type, the original and
 * stored sizes, isZipped and isEncrypted columns, extraInfo, the binaryData column itself, and the
 * shared audit columns.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Human readable constant values for all DSL column and table names
    /// </summary>
    public static class T_BinaryObject
    {
        public const string _Table = "BinaryObject";
        /// <summary>
        /// The key string BinaryObject_id differs from binaryObjectId, the string
        /// T_BinaryObjectLink uses for its reference column.
        /// </summary>
        public const string BinaryObjectId = "BinaryObject_id";
        public const string ConceptualType = "conceptualType";
        public const string MimeType = "mimeType";
        public const string Description = "description";
        public const string OriginalSize = "originalSize";
        /// <summary>
        /// originalSize and blobSize are separate columns, so a value in one does not set the
        /// other.
        /// </summary>
        public const string BlobSize = "blobSize";
        public const string IsZipped = "isZipped";
        public const string IsEncrypted = "isEncrypted";
        public const string ExtraInfo = "extraInfo";
        public const string BinaryData = "binaryData";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
