namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Human readable constant values for all DSL column and table names
    /// </summary>
    public static class T_Autosave
    {
        /// <summary>
        /// The key column is plain "id". The table has none of the shared Registered or Updated
        /// columns.
        /// </summary>
        public const string _Table = "autosave";
        public const string AutosaveId = "id";
        public const string IndexId = "index_id";
        public const string ContentType = "content_type";
        /// <summary>
        /// "created_at" is this table's only time column.
        /// </summary>
        public const string CreatedAt = "created_at";
        public const string Data = "data";
    }
}
