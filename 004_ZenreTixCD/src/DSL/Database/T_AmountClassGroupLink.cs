/*
 * Names the AmountClassGroupLink table and its columns; a row holds one amountclass_id and one
 * group_id beside its own key and the shared audit columns.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Human readable constant values for all DSL column and table names
    /// </summary>
    public static class T_AmountClassGroupLink
    {
        public const string _Table = "AmountClassGroupLink";
        public const string AmountclassgrouplinkId = "amountclassgrouplink_id";
        /// <summary>
        /// This is the same text as T_AmountClass.AmountClassId except for case: AmountClass_Id
        /// there, amountclass_id here.
        /// </summary>
        public const string AmountclassId = "amountclass_id";
        public const string GroupId = "group_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
