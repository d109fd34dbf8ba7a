/*
 * Names the PersIntGroupLink table and its columns as compile-time string constants.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_PersIntGroupLink
    {
        public const string _Table = "PersIntGroupLink";

        public const string PersintgrouplinkId = "persintgrouplink_id";
        /// <summary>
        /// The lower-case "persint_id" differs in case from T_PersInt.PersIntId, so an exact string
        /// comparison between the two is false.
        /// </summary>
        public const string PersIntId = "persint_id";
        public const string GroupId = "group_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";

    } // End class
} // End namespace
