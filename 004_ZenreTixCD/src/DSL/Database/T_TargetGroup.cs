/*
 * Holds constant table and column names for "target_group". Its key value "target_group_id" is the
 * same text that T_TargetPeriod uses for its TargetGroupId column.
 */
namespace ZenreTix.CD.DSL.Database {
    public static class T_TargetGroup {
        public const string _Table = "target_group";

        public const string TargetGroupId = "target_group_id";
        /// <summary>
        /// The value is the bare word "year", with no prefix.
        /// </summary>
        public const string Year = "year";
        public const string EntityType = "entity_type";
        public const string PeriodType = "period_type";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
