/*
 * Names the "target_assignment_value" table and its columns. The TargetAssignmentInfoId and
 * TargetPeriodId values carry the same text as the key constants in T_TargetAssignmentInfo and
 * T_TargetPeriod.
 */
namespace ZenreTix.CD.DSL.Database {
    public static class T_TargetAssignmentValue {
        public const string _Table = "target_assignment_value";

        public const string TargetAssignmentValueId = "target_assignment_value_id";
        public const string TargetAssignmentInfoId = "target_assignment_info_id";
        public const string TargetPeriodId = "target_period_id";
        public const string TargetValue = "target_value";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
