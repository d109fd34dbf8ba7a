namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Human readable constant values for all DSL column and table names
    /// </summary>
    public static class T_CategoryMembership
    {
        /// <summary>
        /// The key is plain "id". The table has none of the shared Registered or Updated columns.
        /// </summary>
        public const string _Table = "category_membership";
        public const string CategoryMembershipId = "id";
        public const string CategoryId = "category_id";
        public const string UserId = "user_id";
        /// <summary>
        /// "weight" is stored for each pair of category and user.
        /// </summary>
        public const string Weight = "weight";
    }
}
