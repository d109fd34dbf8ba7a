/*
 * Names the Prob table and its columns as compile-time string constants.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_Prob
    {
        public const string _Table = "Prob";

        /// <summary>
        /// The key is mixed case, "Prob_id", while the link classes use "prob_id".
        /// </summary>
        public const string ProbId = "Prob_id";
        public const string Name = "name";
        public const string Rank = "rank";
        public const string Tooltip = "tooltip";
        public const string Deleted = "deleted";
        /// <summary>
        /// This is the one column beyond the name, rank, tooltip and deleted set that the list
        /// tables share.
        /// </summary>
        public const string Probability = "probability";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";

    } // End class
} // End namespace
