/*
 * Holds table and column constants for "TaskHeadingLink", laid out like T_TaskGroupLink: a task_id
 * column, one other link column (here heading_id), and the registered/updated columns that recur
 * across these classes.
 */
namespace ZenreTix.CD.DSL.Database {
    public static class T_TaskHeadingLink {
        public const string _Table = "TaskHeadingLink";

        public const string TaskheadinglinkId = "taskheadinglink_id";
        public const string TaskId = "task_id";
        public const string HeadingId = "heading_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
