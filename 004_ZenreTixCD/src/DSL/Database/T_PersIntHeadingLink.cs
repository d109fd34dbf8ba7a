/*
 * Names the PersIntHeadingLink table and its columns as compile-time string constants, laid out
 * like T_PersIntGroupLink.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_PersIntHeadingLink
    {
        public const string _Table = "PersIntHeadingLink";

        /// <summary>
        /// The constant name lower-cases the words after Pers, following its all-lower value
        /// "persintheadinglink_id".
        /// </summary>
        public const string PersintheadinglinkId = "persintheadinglink_id";
        public const string PersIntId = "persint_id";
        public const string HeadingId = "heading_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";

    } // End class
} // End namespace
