/*
 * Holds column-name constants for the "Task" table, whose name starts with a capital letter unlike
 * most tables here. Its values mix snake_case with camelCase, such as "defaultAlldayEvent" and
 * "intentId", so each must be copied exactly.
 */
namespace ZenreTix.CD.DSL.Database {
    public static class T_Task {
        public const string _Table = "Task";

        /// <summary>
        /// The key value is "Task_id" with a capital T, while T_TaskGroupLink and T_TaskHeadingLink
        /// name their task column "task_id".
        /// </summary>
        public const string TaskId = "Task_id";
        public const string Name = "name";
        public const string Rank = "rank";
        public const string Tooltip = "tooltip";
        public const string Deleted = "deleted";
        public const string RecordType = "record_type";
        public const string Direction = "direction";
        public const string ColorIndex = "color_index";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
        public const string DefaultAlldayEvent = "defaultAlldayEvent";
        public const string DefaultFreeBusy = "defaultFreeBusy";
        public const string DefaultPublishType = "defaultPublishType";
        public const string IntentId = "intentId";
        public const string DefaultVideomeetingStatus = "default_videomeeting_status";
    }
}
