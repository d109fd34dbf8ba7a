/*
 * Names the AmountClassHeadingLink table and its columns; a row holds one amountclass_id and one
 * heading_id beside its own key and the shared audit columns.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Human readable constant values for all DSL column and table names
    /// </summary>
    public static class T_AmountClassHeadingLink
    {
        public const string _Table = "AmountClassHeadingLink";
        public const string AmountclassheadinglinkId = "amountclassheadinglink_id";
        /// <summary>
        /// This matches T_AmountClassGroupLink.AmountclassId exactly but differs in case from the
        /// AmountClass_Id key string in T_AmountClass.
        /// </summary>
        public const string AmountclassId = "amountclass_id";
        public const string HeadingId = "heading_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
