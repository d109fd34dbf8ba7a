/*
 * Names the PersPosGroupLink table and its columns as compile-time string constants.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_PersPosGroupLink
    {
        public const string _Table = "PersPosGroupLink";

        public const string PersposgrouplinkId = "persposgrouplink_id";
        /// <summary>
        /// The lower-case "perspos_id" is not equal as a string to T_PersPos.PersPosId, whose value
        /// is "PersPos_id".
        /// </summary>
        public const string PersPosId = "perspos_id";
        public const string GroupId = "group_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";

    } // End class
} // End namespace
