/*
 * Names the "TaskGroupLink" table and its columns. The table value is PascalCase while its key
 * "taskgrouplink_id" is all lower case, so neither can be derived from the other.
 */
namespace ZenreTix.CD.DSL.Database {
    public static class T_TaskGroupLink {
        public const string _Table = "TaskGroupLink";

        public const string TaskgrouplinkId = "taskgrouplink_id";
        public const string TaskId = "task_id";
        public const string GroupId = "group_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
