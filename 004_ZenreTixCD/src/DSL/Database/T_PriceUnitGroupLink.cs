/*
 * Names the PriceUnitGroupLink table and its columns as compile-time string constants.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_PriceUnitGroupLink
    {
        public const string _Table = "PriceUnitGroupLink";

        /// <summary>
        /// The constant name keeps Pascal-case words while its value is all lower case.
        /// </summary>
        public const string PriceUnitGroupLinkId = "priceunitgrouplink_id";
        /// <summary>
        /// This holds the same "priceunit_id" value as T_PriceUnit.PriceUnitId, so the casing
        /// matches here.
        /// </summary>
        public const string PriceUnitId = "priceunit_id";
        public const string GroupId = "group_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";

    } // End class
} // End namespace
