/*
 * Names the MrMrsHeadingLink table and its columns as string constants. Because they are consts,
 * each calling assembly compiles the literal in, so a changed value reaches those callers only
 * after they are rebuilt.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_MrMrsHeadingLink
    {
        public const string _Table = "MrMrsHeadingLink";

        public const string MrmrsheadinglinkId = "mrmrsheadinglink_id";
        public const string MrMrsId = "mrmrs_id";
        public const string HeadingId = "heading_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";

    } // End class
} // End namespace
