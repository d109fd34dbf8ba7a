/*
 * Request classes for the BulkUpdate agent calls, most keyed by a table name string and a context
 * string. The two Execute requests also carry an array of FieldValueInfo, and they differ in how
 * the rows are named: by an int SelectionId or by an Ids string.
 */
namespace ZenreTix.WebApi.Data
{
    // Request bodies the BulkUpdate agent posts; each holds what the agent sets.
    public class BulkUpdate_GetAvailableFieldsRequest
    {
        /// <summary>
        /// Spelled Tablename here and in the next class, but TableName in the rest of the file, so
        /// callers must use each class's own spelling.
        /// </summary>
        public string Tablename { get; set; }
    }
    public class BulkUpdate_GetStoredFieldsRequest
    {
        public string Tablename { get; set; }
        public string Context { get; set; }
    }
    public class BulkUpdate_ExecuteBySelectionIdRequest
    {
        public FieldValueInfo[] FieldValueInfos { get; set; }
        public string TableName { get; set; }
        public string Context { get; set; }
        public int SelectionId { get; set; }
        /// <summary>
        /// IsShadow defaults to false.
        /// </summary>
        public bool IsShadow { get; set; }
    }
    public class BulkUpdate_ExecuteByEntityIdsRequest
    {
        public FieldValueInfo[] FieldValueInfos { get; set; }
        public string TableName { get; set; }
        public string Context { get; set; }
        /// <summary>
        /// Ids is a single string, not an int array.
        /// </summary>
        public string Ids { get; set; }
    }
    /// <summary>
    /// Has no properties, so an instance carries no data.
    /// </summary>
    public class BulkUpdate_GetJobResultsFromStorageAsJsonRequest
    {
    }
    public class BulkUpdate_RemoveStoredFieldsRequest
    {
        public string TableName { get; set; }
        public string Context { get; set; }
    }
    public class BulkUpdate_RemoveStoredFieldsAndGetDefaultFieldsRequest
    {
        public string TableName { get; set; }
        public string Context { get; set; }
    }
    public class BulkUpdate_GetJobResultAsJsonFromBinaryObjectIdRequest
    {
        public string TableName { get; set; }
        public int BinaryObjectId { get; set; }
    }
}
