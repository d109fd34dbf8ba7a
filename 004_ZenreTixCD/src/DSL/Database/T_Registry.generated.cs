namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Describes the Registry table
    /// </summary>
    public static class T_Registry 
    {
        /// <summary>
        /// Name of this table in the database
        /// </summary>
        public const string _Table = "registry";
        
        /// <summary>
        /// Registry primary key. The column is named just "id", like the profile table, so it does
        /// not follow the table_id pattern; the value column is likewise exposed as RegValue.
        /// </summary>
        public const string RegistryId = "id";
        
        /// <summary>
        /// Doc: reg_id is a sub-category
        /// </summary>
        public const string RegId = "reg_id";
        
        /// <summary>
        /// Doc: name of the registry entry
        /// </summary>
        public const string Name = "name";
        
        /// <summary>
        /// Doc: value of the registry key depending from preferences
        /// </summary>
        public const string RegValue = "value";
    }
}
