/*
 * Every table-level request names its table as a free string and carries row ids as ints. Row
 * contents come either as a StringDictionary or as a Columns array paired with Data rows. No class
 * checks table names, array lengths or nulls, and unset properties go out as 0, false or null.
 */
namespace ZenreTix.WebApi.Data
{
    // Request bodies the DatabaseTable agent posts; each holds what the agent sets.
    public class DatabaseTable_ReadRowRequest
    {
        public string TableName { get; set; }
        public int Id { get; set; }
    }
    public class DatabaseTable_InsertRowRequest
    {
        public string TableName { get; set; }
        public StringDictionary Values { get; set; }
    }
    public class DatabaseTable_UpdateRowRequest
    {
        public string TableName { get; set; }
        public int Id { get; set; }
        public StringDictionary Values { get; set; }
    }
    public class DatabaseTable_DeleteRowRequest
    {
        public string TableName { get; set; }
        public int Id { get; set; }
    }
    public class DatabaseTable_InsertRequest
    {
        public string TableName { get; set; }
        public string[] Columns { get; set; }
        /// <summary>
        /// Data is jagged, so each inner row is its own array, and nothing in the type forces a
        /// row's length to match Columns.
        /// </summary>
        public string[][] Data { get; set; }
    }
    public class DatabaseTable_TruncateRequest
    {
        public string TableName { get; set; }
    }
    public class DatabaseTable_UpsertRequest
    {
        public string TableName { get; set; }
        public string[] Columns { get; set; }
        /// <summary>
        /// Keys is a separate string array from Columns, and this type does not check that the keys
        /// appear among the columns.
        /// </summary>
        public string[] Keys { get; set; }
        public string[][] Data { get; set; }
        public UpsertNomatchAction NomatchAction { get; set; }
        public bool ReturnRowStatus { get; set; }
    }
    public class DatabaseTable_DeleteRequest
    {
        public string TableName { get; set; }
        /// <summary>
        /// IDs is null until set, and it is distinct from an empty array.
        /// </summary>
        public int[] IDs { get; set; }
    }
}
