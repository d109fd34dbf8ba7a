/*
 * Names the company table and its columns: version and revision; owner and database contact names,
 * departments and contact ids; serialNo, extraInfo and encryptedCheck; and the shared audit
 * columns.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Human readable constant values for all DSL column and table names
    /// </summary>
    public static class T_Company
    {
        public const string _Table = "company";
        /// <summary>
        /// company_id is lowercase snake_case, while most other column strings in this class are
        /// camelCase.
        /// </summary>
        public const string CompanyId = "company_id";
        public const string Version = "version";
        public const string Revision = "revision";
        /// <summary>
        /// The owner columns and the db columns below form matching triples: contact name,
        /// department name and contact id.
        /// </summary>
        public const string OwnerContactName = "ownerContactName";
        public const string OwnerDepartmentName = "ownerDepartmentName";
        public const string OwnerContactId = "ownerContactId";
        public const string DbContactName = "dbContactName";
        public const string DbDepartmentName = "dbDepartmentName";
        public const string DbContactId = "dbContactId";
        public const string SerialNo = "serialNo";
        public const string ExtraInfo = "extraInfo";
        /// <summary>
        /// encryptedCheck is the same string as T_Associate.EncryptedCheck.
        /// </summary>
        public const string EncryptedCheck = "encryptedCheck";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
