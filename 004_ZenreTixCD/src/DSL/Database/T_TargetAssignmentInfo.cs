/*
 * Holds the table name "target_assignment_info" in _Table and one string constant per column, so
 * callers can name a column through a member instead of repeating the literal text.
 */
namespace ZenreTix.CD.DSL.Database {
    public static class T_TargetAssignmentInfo {
        public const string _Table = "target_assignment_info";

        public const string TargetAssignmentInfoId = "target_assignment_info_id";
        public const string AssociateId = "associate_id";
        public const string ContactId = "contact_id";
        public const string UsergroupId = "usergroup_id";
        public const string CurrencyId = "currency_id";
        public const string Locked = "locked";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        /// <summary>
        /// This value is camelCase, "updatedCount", unlike the snake_case values above it. Each
        /// constant's text is compiled into its callers, so the value must match the column
        /// exactly.
        /// </summary>
        public const string UpdatedCount = "updatedCount";
    }
}
