/*
 * Holds the AmountClass table name and its column names as compile-time string constants: name,
 * rank, tooltip and deleted columns, an amountFrom and amountTo pair, a currencyId, and the shared
 * audit columns.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Human readable constant values for all DSL column and table names
    /// </summary>
    public static class T_AmountClass
    {
        public const string _Table = "AmountClass";
        /// <summary>
        /// The key string is AmountClass_Id in mixed case, while both link tables refer to it as
        /// amountclass_id, so the two strings differ in case.
        /// </summary>
        public const string AmountClassId = "AmountClass_Id";
        public const string Name = "name";
        public const string Rank = "rank";
        public const string Tooltip = "tooltip";
        public const string Deleted = "deleted";
        public const string AmountFrom = "amountFrom";
        public const string AmountTo = "amountTo";
        public const string CurrencyId = "currencyId";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
