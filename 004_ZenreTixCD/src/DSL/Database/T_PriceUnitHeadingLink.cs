/*
 * Names the PriceUnitHeadingLink table and its columns as compile-time string constants. It is
 * laid out like T_PriceUnitGroupLink, with heading_id in place of group_id.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_PriceUnitHeadingLink
    {
        public const string _Table = "PriceUnitHeadingLink";

        public const string PriceUnitHeadingLinkId = "priceunitheadinglink_id";
        /// <summary>
        /// This holds the same "priceunit_id" value as T_PriceUnit and T_PriceUnitGroupLink.
        /// </summary>
        public const string PriceUnitId = "priceunit_id";
        public const string HeadingId = "heading_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";

    } // End class
} // End namespace
