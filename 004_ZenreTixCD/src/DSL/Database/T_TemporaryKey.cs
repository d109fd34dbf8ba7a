/*
 * Holds constants for the "TemporaryKey" table and its columns.
 */
namespace ZenreTix.CD.DSL.Database {
    public static class T_TemporaryKey {
        public const string _Table = "TemporaryKey";

        /// <summary>
        /// The key value is all lower case, "temporarykey_id", though the table value is
        /// PascalCase.
        /// </summary>
        public const string TemporaryKeyId = "temporarykey_id";
        public const string Domain = "domain";
        public const string TargetId = "target_id";
        public const string PersonId = "person_id";
        public const string Authkey = "authkey";
        /// <summary>
        /// Like every member here, this holds only the column's name text, not its stored value or
        /// type.
        /// </summary>
        public const string Expires = "expires";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
