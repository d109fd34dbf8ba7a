/*
 * Names the PersPosHeadingLink table and its columns as compile-time string constants. Apart from
 * the table name, only the key and heading_id differ from T_PersPosGroupLink.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_PersPosHeadingLink
    {
        public const string _Table = "PersPosHeadingLink";

        public const string PersposheadinglinkId = "persposheadinglink_id";
        /// <summary>
        /// This holds the same "perspos_id" value as T_PersPosGroupLink.
        /// </summary>
        public const string PersPosId = "perspos_id";
        public const string HeadingId = "heading_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";

    } // End class
} // End namespace
