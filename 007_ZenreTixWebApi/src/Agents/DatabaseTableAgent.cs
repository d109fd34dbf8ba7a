using System.Net.Http;
using System.Threading.Tasks;
using ZenreTix.WebApi.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ZenreTix.WebApi.Agents
{
    /// <summary>
    /// Client agent for row-level and bulk operations on named database tables. Table and column
    /// names are plain strings, and the server resolves them.
    /// </summary>
    public class DatabaseTableAgent : AgentBase, IDatabaseTableAgent
    {
        /// <summary>
        /// The trailing slash is required because the action names are appended directly.
        /// </summary>
        private string _basePath = "v1/Agents/DatabaseTable/";

        public DatabaseTableAgent(HttpClient httpClient)
            : base("", httpClient)
        {
        }

        public DatabaseTableAgent(WebApiOptions options, HttpClient httpClient = null)
            : base(options, httpClient)
        {
        }

        /// <summary>
        /// Read a single row from a table in the database.
        /// </summary>
        /// <param name="tableName">The name of the tabel to read from.</param>
        /// <param name="id">The Id in the table to read from.</param>
        /// <returns>A <see cref="Data.TableRecord">TableRecord</see> representing the row.</returns>
        public async Task<TableRecord> ReadRowAsync(string tableName, int id, RequestOptions requestOptions = null)
        {
            // The table name and id go in the body, not the query string, unlike the dashboard
            // getters.
            string resourceUrl = _config.BaseUrl + _basePath + "ReadRow";
            WebApiOptions options = Merge(requestOptions);
            DatabaseTable_ReadRowRequest body = new DatabaseTable_ReadRowRequest()
            {
                TableName = tableName,
                Id = id
            };
            try
            {
                HttpResponseMessage response = 
                    await SendRequestObject(HttpMethod.Post, resourceUrl, body, options, _json).ConfigureAwait(false);
                return await ParseResponse<TableRecord>(response).ConfigureAwait(false);
            }
            finally	
            {	
                Finally(requestOptions);	
            }
        }

        /// <summary>
        /// Inserts a row into a table in the database.
        /// </summary>
        /// <remarks>
        /// The left-hand side strings of the <see cref="StringDictionary">StringDictionary</see> 
        /// containing the the values to insert are the column names of the table, while
        /// the right-hand side contains the corresponding values.
        /// </remarks>
        /// <param name="tableName">The name of the table to insert into</param>
        /// <param name="values">A <see cref="StringDictionary">StringDictionary</see> with the values to insert.</param>
        /// <returns>The id of the row that was inserted.</returns>
        public async Task<int> InsertRowAsync(string tableName, StringDictionary values, RequestOptions requestOptions = null)
        {
            // The response body is parsed as a bare integer: the id of the new row.
            string resourceUrl = _config.BaseUrl + _basePath + "InsertRow";
            WebApiOptions options = Merge(requestOptions);
            DatabaseTable_InsertRowRequest body = new DatabaseTable_InsertRowRequest()
            {
                TableName = tableName,
                Values = values
            };
            try
            {
                HttpResponseMessage response =
                    await SendRequestObject(HttpMethod.Post, resourceUrl, body, options, _json).ConfigureAwait(false);
                return await ParseResponse<int>(response).ConfigureAwait(false);
            }
            finally	
            {	
                Finally(requestOptions);	
            }
        }

        /// <summary>
        /// Updates a row in a table in the database.
        /// </summary>
        /// <remarks>
        /// The left-hand side strings of the <see cref="StringDictionary">StringDictionary</see> 
        /// containing the the updated values are the column names of the table, while
        /// the right-hand side contains the corresponding values.
        /// </remarks>
        /// <param name="tableName">The name of the table to update.</param>
        /// <param name="id">The id of the row to update.</param>
        /// <param name="values">A <see cref="StringDictionary">StringDictionary</see> with the values to insert.</param>
        /// <returns>Task with no return value.</returns>
        public async Task UpdateRowAsync(string tableName, int id, StringDictionary values, RequestOptions requestOptions = null)
        {
            // Only the columns present in values are sent. Nothing is parsed from the response.
            string resourceUrl = _config.BaseUrl + _basePath + "UpdateRow";
            WebApiOptions options = Merge(requestOptions);
            DatabaseTable_UpdateRowRequest body = new DatabaseTable_UpdateRowRequest()
            {
                TableName = tableName,
                Id = id,
                Values = values
            };
            try
            {
                await SendRequestObject(HttpMethod.Post, resourceUrl, body, options, _json).ConfigureAwait(false);
            }
            finally	
            {	
                Finally(requestOptions);	
            }
        }

        /// <summary>
        /// Deletes a row in a table.
        /// </summary>
        /// <param name="tableName">The name of the table to delete from.</param>
        /// <param name="id">The id of the row to delete.</param>
        /// <param name="requestOptions"><see cref="RequestOptions"/></param>
        /// <returns>Task with no return value.</returns>
        public async Task DeleteRowAsync(string tableName, int id, RequestOptions requestOptions = null)
        {
            // Single-row delete. For many ids, DeleteAsync does it in one request.
            string resourceUrl = _config.BaseUrl + _basePath + "DeleteRow";
            WebApiOptions options = Merge(requestOptions);
            DatabaseTable_DeleteRowRequest body = new DatabaseTable_DeleteRowRequest()
            {
                TableName = tableName,
                Id = id
            };
            try
            {
                await SendRequestObject(HttpMethod.Post, resourceUrl, body, options, _json).ConfigureAwait(false);
            }
            finally	
            {	
                Finally(requestOptions);	
            }
        }

        /// <summary>
        /// Inserts values into a table with an array of values.
        /// </summary>
        /// <remarks>
        /// The <see cref="MassOperationResult">MassOperationResult</see> contains the time used for the operation, and the total amount of rows inserted.
        /// </remarks>
        /// <param name="tableName">The name of the table to insert into.</param>
        /// <param name="columns">An array of column names.</param>
        /// <param name="data">A 2D array of values corresponding to the array of column names.</param>
        /// <returns>A <see cref="MassOperationResult">MassOperationResult</see>.</returns>
        public async Task<MassOperationResult> InsertAsync(string tableName, string[] columns, string[][] data, RequestOptions requestOptions = null)
        {
            // Each inner array of data is one row whose values line up by position with columns.
            // The lengths are not checked on this side.
            string resourceUrl = _config.BaseUrl + _basePath + "Insert";
            WebApiOptions options = Merge(requestOptions);
            DatabaseTable_InsertRequest body = new DatabaseTable_InsertRequest()
            {
                TableName = tableName,
                Columns = columns,
                Data = data
            };
            try
            {
                HttpResponseMessage response = 
                    await SendRequestObject(HttpMethod.Post, resourceUrl, body, options, _json).ConfigureAwait(false);
                return await ParseResponse<MassOperationResult>(response).ConfigureAwait(false);
            }
            finally	
            {	
                Finally(requestOptions);	
            }
        }

        /// <summary>
        /// Truncates a table. Note that this is permanent and even more destructive than a regular deletion.
        /// </summary>
        /// <remarks>
        /// Please, use this action with extreme caution. Keep in mind that this can be undone only
        /// by a full restore of the database. This action will not remove the table, but the top database diagonal in the Explorer
        /// will remain.
        /// 
        /// The <see cref="MassOperationResult">MassOperationResult</see> contains the time used for the operation.
        /// </remarks>
        /// <param name="tableName">Table name to truncate</param>
        /// <returns>The <see cref="MassOperationResult">MassOperationResult</see></returns>
        public async Task<MassOperationResult> TruncateAsync(string tableName, RequestOptions requestOptions = null)
        {
            // Sends only the table name. This cannot be undone, and no confirmation or guard
            // exists on the client.
            string resourceUrl = _config.BaseUrl + _basePath + "Truncate";
            WebApiOptions options = Merge(requestOptions);
            DatabaseTable_TruncateRequest body = new DatabaseTable_TruncateRequest()
            {
                TableName = tableName
            };
            try
            {
                HttpResponseMessage response =
                    await SendRequestObject(HttpMethod.Post, resourceUrl, body, options, _json).ConfigureAwait(false);
                return await ParseResponse<MassOperationResult>(response).ConfigureAwait(false);
            }
            finally	
            {	
                Finally(requestOptions);	
            }
        }

        /// <summary>
        /// Combine a insert and update operation.
        /// </summary>
        /// <remarks>
        /// The Upsert action is a way to combine insertions and updates in one single action. The keys are the ones that dictates
        /// whether a row shoud be updated or inserted. Eg. if the second key in a two column table has the value x, and the table
        /// does not contain a row with x in the second column, the action will insert.
        /// </remarks>
        /// <param name="tableName">The table to upsert into.</param>
        /// <param name="columns">The names of the columns in the data.</param>
        /// <param name="keys">The column names of the keys to upsert on.</param>
        /// <param name="data">The data to insert or update.</param>
        /// <param name="nomatchAction"><see cref="UpsertNomatchAction">UpsertNomatchAction</see> that specifies the
        /// behaviour of upsert in the case where a row with a key does not currently exist in the table.</param>
        /// <param name="returnRowStatus">A boolean flag that can be activated if row status should be returned.</param>
        /// <returns>A <see cref="MassOperationResult">MassOperationResult</see>.</returns>
        public async Task<MassOperationResult> UpsertAsync(string tableName, string[] columns, string[] keys, string[][] data, UpsertNomatchAction nomatchAction, bool returnRowStatus, RequestOptions requestOptions = null)
        {
            // Keys must be names that appear in columns, because rows are matched on those
            // positions in data. nomatchAction decides what happens to rows that have no match.
            string resourceUrl = _config.BaseUrl + _basePath + "Upsert";
            WebApiOptions options = Merge(requestOptions);
            DatabaseTable_UpsertRequest body = new DatabaseTable_UpsertRequest()
            {
                TableName = tableName,
                Columns = columns, 
                Keys = keys, 
                Data = data, 
                NomatchAction = nomatchAction, 
                ReturnRowStatus = returnRowStatus
            };
            try
            {
                HttpResponseMessage response =
                    await SendRequestObject(HttpMethod.Post, resourceUrl, body, options, _json).ConfigureAwait(false);
                return await ParseResponse<MassOperationResult>(response).ConfigureAwait(false);
            }
            finally	
            {	
                Finally(requestOptions);	
            }
        }

        /// <summary>
        /// Deletes multiple rows from a table.
        /// </summary>
        /// <param name="tableName">The name of the table to delete rows from.</param>
        /// <param name="iDs">An array of ids of the rows to delete.</param>
        /// <returns>A <see cref="MassOperationResult">MassOperationResult</see>.</returns>
        public async Task<MassOperationResult> DeleteAsync(string tableName, int[] iDs, RequestOptions requestOptions = null)
        {
            // All the ids go in one request. Duplicate or empty arrays are forwarded unchanged.
            string resourceUrl = _config.BaseUrl + _basePath + "Delete";
            WebApiOptions options = Merge(requestOptions);
            DatabaseTable_DeleteRequest body = new DatabaseTable_DeleteRequest()
            {
                TableName = tableName,
                IDs = iDs
            };
            try
            {
                HttpResponseMessage response =
                    await SendRequestObject(HttpMethod.Post, resourceUrl, body, options, _json).ConfigureAwait(false);
                return await ParseResponse<MassOperationResult>(response).ConfigureAwait(false);
            }
            finally	
            {	
                // Same cleanup as every other method: runs whether or not the request throws.
                Finally(requestOptions);
            }
        }
    }
}
