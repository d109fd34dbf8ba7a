/*
 * Names the PMembTypeHeadingLink table and its columns as compile-time string constants. It has
 * the same layout as T_PMembTypeGroupLink, with heading_id in place of group_id.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_PMembTypeHeadingLink
    {
        public const string _Table = "PMembTypeHeadingLink";

        /// <summary>
        /// The key value is all lower case, even though _Table is mixed case.
        /// </summary>
        public const string PmembtypeheadinglinkId = "pmembtypeheadinglink_id";
        public const string PMembTypeId = "pmembtype_id";
        public const string HeadingId = "heading_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";

    } // End class
} // End namespace
