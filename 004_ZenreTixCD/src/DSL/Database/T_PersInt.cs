/*
 * Names the PersInt table and its columns as compile-time string constants.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_PersInt
    {
        public const string _Table = "PersInt";

        /// <summary>
        /// The key value is mixed case, "PersInt_id", while the link classes below spell the same
        /// key "persint_id".
        /// </summary>
        public const string PersIntId = "PersInt_id";
        public const string Name = "name";
        public const string Rank = "rank";
        public const string Tooltip = "tooltip";
        public const string Deleted = "deleted";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";

    } // End class
} // End namespace
