namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Human readable constant values for all DSL column and table names
    /// </summary>
    public static class T_CacheInvalidation
    {
        /// <summary>
        /// The columns Name, Generation, LastChange and LastChangeMachine start with capitals.
        /// There are no shared Registered or Updated columns.
        /// </summary>
        public const string _Table = "CacheInvalidation";
        public const string CacheInvalidationId = "cacheinvalidation_id";
        public const string Name = "Name";
        /// <summary>
        /// "Generation" is stored per row together with LastChange and LastChangeMachine.
        /// </summary>
        public const string Generation = "Generation";
        public const string LastChange = "LastChange";
        public const string LastChangeMachine = "LastChangeMachine";
    }
}
