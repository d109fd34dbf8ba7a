/*
 * Names the BusinessHeadingLink table; each row pairs a business_id with a heading_id beside its
 * own key and the shared audit columns.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Human readable constant values for all DSL column and table names
    /// </summary>
    public static class T_BusinessHeadingLink
    {
        public const string _Table = "BusinessHeadingLink";
        public const string BusinessheadinglinkId = "businessheadinglink_id";
        /// <summary>
        /// This string matches both T_Business.BusinessId and T_BusinessGroupLink.BusinessId.
        /// </summary>
        public const string BusinessId = "business_id";
        public const string HeadingId = "heading_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
