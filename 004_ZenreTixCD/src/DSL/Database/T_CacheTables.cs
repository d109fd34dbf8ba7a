namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Human readable constant values for all DSL column and table names
    /// </summary>
    public static class T_CacheTables
    {
        /// <summary>
        /// The constant is CacheTabsId but the table is "CacheTables". The key column is
        /// "CacheTabs_id".
        /// </summary>
        public const string _Table = "CacheTables";
        public const string CacheTabsId = "CacheTabs_id";
        public const string TableId = "tableId";
        public const string SubKeyId = "subKeyId";
        /// <summary>
        /// SubKeyId and SubKeyValue sit with TableId and CheckSum in each row.
        /// </summary>
        public const string SubKeyValue = "subKeyValue";
        public const string CheckSum = "checkSum";
    }
}
