/*
 * Maps database table and column names to C# string constants, with one static class per table. In
 * each class, _Table gives the table name and every other member names a column of that table, so
 * code can write T_Address.City instead of repeating "city".
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// These are const strings, so the compiler copies each value into the code that uses it.
    /// Changing one therefore means rebuilding that code too.
    /// </summary>
    public static class T_AccessScript
    {
        public const string _Table = "access_script";
        public const string AccessScriptId = "id";
        public const string AccessTableName = "access_table_name";
        public const string Body = "body";
    }

    public static class T_ActiveUser
    {
        public const string _Table = "activeuser";
        /// <summary>
        /// Naming styles are mixed within one table: "activeuser_id" uses underscores, while
        /// "netAddress" and "clientType" are camelCase. Take each string as written rather than
        /// deriving it from the member name.
        /// </summary>
        public const string ActiveuserId = "activeuser_id";
        public const string Lastlogin = "lastlogin";
        public const string NetAddress = "netAddress";
        public const string ClientType = "clientType";
        public const string ComputerName = "computerName";
        public const string DomainName = "domainName";
        public const string OsUserName = "osUserName";
    }

    public static class T_Address
    {
        public const string _Table = "address";
        public const string AddressId = "address_id";
        public const string OwnerId = "owner_id";
        public const string AtypeIdx = "atype_idx";
        public const string Zipcode = "zipcode";
        public const string City = "city";
        public const string State = "state";
        public const string County = "county";
        public const string Address1 = "address1";
        public const string Address2 = "address2";
        public const string Address3 = "address3";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
        public const string ValidFrom = "validFrom";
        public const string ValidTo = "validTo";
        public const string Wgs84Latitude = "wgs84latitude";
        public const string Wgs84Longitude = "wgs84longitude";
    }
}
