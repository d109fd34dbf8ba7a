/*
 * Holds the table name and column names for "target_period" as compile-time constants. Callers
 * embed these values at build time, so changing one means rebuilding every assembly that uses it.
 */
namespace ZenreTix.CD.DSL.Database {
    public static class T_TargetPeriod {
        public const string _Table = "target_period";

        public const string TargetPeriodId = "target_period_id";
        public const string TargetGroupId = "target_group_id";
        public const string PeriodNumber = "period_number";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
