/*
 * Names the BusinessGroupLink table; each row pairs a business_id with a group_id beside its own
 * key and the shared audit columns.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Human readable constant values for all DSL column and table names
    /// </summary>
    public static class T_BusinessGroupLink
    {
        public const string _Table = "BusinessGroupLink";
        public const string BusinessgrouplinkId = "businessgrouplink_id";
        /// <summary>
        /// This string matches T_Business.BusinessId exactly, including case.
        /// </summary>
        public const string BusinessId = "business_id";
        public const string GroupId = "group_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
