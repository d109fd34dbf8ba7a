/*
 * Names the ProbGroupLink table and its columns as compile-time string constants.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_ProbGroupLink
    {
        public const string _Table = "ProbGroupLink";

        public const string ProbgrouplinkId = "probgrouplink_id";
        /// <summary>
        /// The value "prob_id" differs in case from T_Prob.ProbId's "Prob_id".
        /// </summary>
        public const string ProbId = "prob_id";
        public const string GroupId = "group_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";

    } // End class
} // End namespace
