/*
 * Names the BatchTask table and its columns: a definition reference; state and progress columns;
 * request and response; start counters; a detailsTable and detailsRecord pair; the shared audit
 * columns; and a file name.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Human readable constant values for all DSL column and table names
    /// </summary>
    public static class T_BatchTask
    {
        public const string _Table = "BatchTask";
        public const string BatchTaskId = "BatchTask_id";
        /// <summary>
        /// BatchTaskDefinition_id is exactly the key string of T_BatchTaskDefinition, so both
        /// constants give the same column name.
        /// </summary>
        public const string BatchTaskDefinitionId = "BatchTaskDefinition_id";
        public const string Description = "description";
        public const string DbTag = "dbTag";
        public const string State = "state";
        /// <summary>
        /// detailsTable and detailsRecord form a table-and-record pair, like the pairs in
        /// BinaryObjectLink and AudienceLayoutLink.
        /// </summary>
        public const string DetailsTable = "detailsTable";
        public const string DetailsRecord = "detailsRecord";
        public const string Request = "request";
        public const string Response = "response";
        public const string StartCount = "startCount";
        public const string LastStarted = "lastStarted";
        public const string ProgressPercent = "progressPercent";
        public const string ProgressDescription = "progressDescription";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
        /// <summary>
        /// FileName is the only PascalCase column string in this class and comes after the audit
        /// columns.
        /// </summary>
        public const string FileName = "FileName";
    }
}
