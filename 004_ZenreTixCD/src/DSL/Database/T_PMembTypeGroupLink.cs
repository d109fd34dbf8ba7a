/*
 * Names the PMembTypeGroupLink table and its columns as compile-time string constants.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_PMembTypeGroupLink
    {
        public const string _Table = "PMembTypeGroupLink";

        public const string PmembtypegrouplinkId = "pmembtypegrouplink_id";
        /// <summary>
        /// The value "pmembtype_id" is lower case, unlike T_PMembType.PMembTypeId's "PMembType_id",
        /// so the two strings are not equal.
        /// </summary>
        public const string PMembTypeId = "pmembtype_id";
        public const string GroupId = "group_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";

    } // End class
} // End namespace
