/*
 * Holds the area table name and its column names as constants: a name, a parent_area_id that
 * shares the area_id suffix of the key, settings columns, and the shared audit columns.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Human readable constant values for all DSL column and table names
    /// </summary>
    public static class T_Area
    {
        public const string _Table = "area";
        public const string AreaId = "area_id";
        public const string Name = "name";
        public const string ParentAreaId = "parent_area_id";
        /// <summary>
        /// The columns from allData to maxDataAge use camelCase, while the key and parent columns
        /// use snake_case.
        /// </summary>
        public const string AllData = "allData";
        public const string DbType = "dbType";
        public const string FilterType = "filterType";
        public const string EncryptedComm = "encryptedComm";
        public const string MaxDataAge = "maxDataAge";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
