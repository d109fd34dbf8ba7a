/*
 * Exposes the bulk-update endpoints of the web API as async client methods that return typed
 * results. Every method follows the same sequence. It joins the inherited _config.BaseUrl, the
 * fixed _basePath and an action name into a URL, and merges the caller's options. It then builds a
 * request object and POSTs it through SendRequestObject with the inherited _json. Finally, it
 * parses the response body into the method's return type. A finally block calls Finally with the
 * caller's original options, whether sending or parsing succeeds or throws.
 */
using System;
using System.Threading.Tasks;
using System.Net.Http;
using ZenreTix.WebApi.Data;

namespace ZenreTix.WebApi.Agents
{
    public class BulkUpdateAgent: AgentBase, IBulkUpdateAgent
    {
        /// <summary>
        /// Action names are appended directly after this prefix with no separator added, so the
        /// trailing slash is required. For example, "v1/Agents/BulkUpdate/" + "GetStoredFields"
        /// gives "v1/Agents/BulkUpdate/GetStoredFields". BaseUrl must likewise end in its own
        /// separator, because plain string concatenation inserts none.
        /// </summary>
        private string _basePath = "v1/Agents/BulkUpdate/";

        /// <summary>
        /// Passes an empty string as the base class's first argument alongside the supplied client.
        /// </summary>
        public BulkUpdateAgent(HttpClient httpClient): base("", httpClient)
        {
            
        }
        /// <summary>
        /// The client argument is optional and is forwarded as null when omitted.
        /// </summary>
        public BulkUpdateAgent(WebApiOptions options, HttpClient httpClient = null): base(options, httpClient)
        {
        }

        /// <summary>
        ///Get the available Fields from the specified table
        /// </summary>
        /// <param name="tablename">The target table</param>
        /// <param name="requestOptions">API Options overrides</param>
        /// <return>FieldValueInfo[] </return>
        public async Task<FieldValueInfo[]> GetAvailableFieldsAsync(string  tablename,RequestOptions requestOptions = null)
        {
            // The URL is rebuilt on every call from _config, so it reflects whatever base URL the
            // configuration holds at call time.
            var url = _config.BaseUrl + _basePath + "GetAvailableFields";
            // Merge runs before the try block, so an exception thrown here skips the Finally call
            // below.
            var myOptions = Merge(requestOptions);
            var input = new BulkUpdate_GetAvailableFieldsRequest()
            {
                Tablename = tablename
            };
            try
            {
                // Even read-only lookups like this one are sent as POST, with the table name
                // carried in the serialized request body rather than in the URL.
                var res = await SendRequestObject(HttpMethod.Post, url, input, myOptions, _json).ConfigureAwait(false);
                // The response body is parsed into an array of FieldValueInfo, which is the shape
                // the other field methods in this class also return.
                return await ParseResponse<FieldValueInfo[]>(res).ConfigureAwait(false);
            }
            finally
            {
                // Receives the caller's original requestOptions, not the merged copy in myOptions.
                Finally(requestOptions);
            }
        }

        /// <summary>
        ///Get the stored fields from the specified table and context
        /// </summary>
        /// <param name="tablename">The target table</param>
        /// <param name="context">Filter the context i.e.Contact, Person, Case, Project, SaleTeam</param>
        /// <param name="requestOptions">API Options overrides</param>
        /// <return>FieldValueInfo[] </return>
        public async Task<FieldValueInfo[]> GetStoredFieldsAsync(string  tablename, string  context,RequestOptions requestOptions = null)
        {
            // Same sequence as GetAvailableFieldsAsync, except the request also carries a context
            // string that narrows the stored fields returned.
            var url = _config.BaseUrl + _basePath + "GetStoredFields";
            var myOptions = Merge(requestOptions);
            var input = new BulkUpdate_GetStoredFieldsRequest()
            {
                Tablename = tablename, Context = context
            };
            try
            {
                // Both table name and context go in the request object unchanged; no client-side
                // check is made for null or empty values.
                var res = await SendRequestObject(HttpMethod.Post, url, input, myOptions, _json).ConfigureAwait(false);
                return await ParseResponse<FieldValueInfo[]>(res).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        ///BulkUpdate using a selectionId
        /// </summary>
        /// <param name="requestOptions">API Options overrides</param>
        /// <return>System.Int32</return>
        public async Task<int> ExecuteBySelectionIdAsync(FieldValueInfo[] fieldValueInfos, string  tableName, 
            string  context, int selectionId, bool isShadow,RequestOptions requestOptions = null)
        {
            // The update targets are identified by a selection id, in contrast to the explicit id
            // list used by ExecuteByEntityIdsAsync.
            var url = _config.BaseUrl + _basePath + "ExecuteBySelectionId";
            var myOptions = Merge(requestOptions);
            // selectionId and isShadow are forwarded as given, together with the field values to
            // apply.
            var input = new BulkUpdate_ExecuteBySelectionIdRequest()
            {
                FieldValueInfos = fieldValueInfos, TableName = tableName, Context = context, SelectionId = selectionId, IsShadow = isShadow
            };
            try
            {
                var res = await SendRequestObject(HttpMethod.Post, url, input, myOptions, _json).ConfigureAwait(false);
                // The endpoint's result is parsed as a single integer.
                return await ParseResponse<Int32>(res).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        ///BulkUpdate using a list of ids
        /// </summary>
        /// <param name="requestOptions">API Options overrides</param>
        /// <return>System.Int32</return>
        public async Task<int> ExecuteByEntityIdsAsync(FieldValueInfo[] fieldValueInfos, string  tableName,  
            string  context, string  ids,RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "ExecuteByEntityIds";
            var myOptions = Merge(requestOptions);
            // Ids is a single string passed through as-is; this method neither splits nor
            // validates it.
            var input = new BulkUpdate_ExecuteByEntityIdsRequest()
            {
                FieldValueInfos = fieldValueInfos, TableName = tableName, Context = context, Ids = ids
            };
            try
            {
                var res = await SendRequestObject(HttpMethod.Post, url, input, myOptions, _json).ConfigureAwait(false);
                // As in ExecuteBySelectionIdAsync, the reply is read as one integer.
                return await ParseResponse<Int32>(res).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        ///Get the results of all the previously ran jobs
        /// </summary>
        /// <param name="requestOptions">API Options overrides</param>
        /// <return>System.String[]</return>
        public async Task<string[]> GetJobResultsFromStorageAsJsonAsync(RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetJobResultsFromStorageAsJson";
            var myOptions = Merge(requestOptions);
            // The request object is created with no properties set, but it is still serialized and
            // posted like the others.
            var input = new BulkUpdate_GetJobResultsFromStorageAsJsonRequest();
            try
            {
                var res = await SendRequestObject(HttpMethod.Post, url, input, myOptions, _json).ConfigureAwait(false);
                // Each element of the returned array is a string; the method hands them back
                // without further deserialization.
                return await ParseResponse<string[]>(res).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        ///Remove stored Fields for the specified table's context
        /// </summary>
        /// <param name="requestOptions">API Options overrides</param>
        /// <return>System.Boolean</return>
        public async Task<bool> RemoveStoredFieldsAsync(string  tableName, string  context,RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "RemoveStoredFields";
            var myOptions = Merge(requestOptions);
            // The table name and context select which stored field set the server removes.
            var input = new BulkUpdate_RemoveStoredFieldsRequest()
            {
                TableName = tableName, Context = context
            };
            try
            {
                var res = await SendRequestObject(HttpMethod.Post, url, input, myOptions, _json).ConfigureAwait(false);
                // The reply body is parsed as a boolean.
                return await ParseResponse<Boolean>(res).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        ///Removes stored fields for a tablename and context and then return the default fields for that tablename
        /// </summary>
        /// <param name="requestOptions">API Options overrides</param>
        /// <return>ZenreTix.WebApi.Data.FieldValueInfo[]</return>
        public async Task<FieldValueInfo[]> RemoveStoredFieldsAndGetDefaultFieldsAsync(string  tableName, string  context,RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "RemoveStoredFieldsAndGetDefaultFields";
            var myOptions = Merge(requestOptions);
            // Removal and the default-field lookup happen in one request, so the caller gets the
            // defaults without a separate call after RemoveStoredFieldsAsync.
            var input = new BulkUpdate_RemoveStoredFieldsAndGetDefaultFieldsRequest()
            {
                TableName = tableName, Context = context
            };
            try
            {
                var res = await SendRequestObject(HttpMethod.Post, url, input, myOptions, _json).ConfigureAwait(false);
                // Returns the same FieldValueInfo[] shape as GetAvailableFieldsAsync, so the
                // result can be used wherever field lists are expected.
                return await ParseResponse<FieldValueInfo[]>(res).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        ///Get the results of a job based on the id of the "BinaryObject"
        /// </summary>
        /// <param name="requestOptions">API Options overrides</param>
        /// <return>System.String</return>
        public async Task<string > GetJobResultAsJsonFromBinaryObjectIdAsync(string  tableName, int  binaryObjectId,RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetJobResultAsJsonFromBinaryObjectId";
            var myOptions = Merge(requestOptions);
            // binaryObjectId identifies the stored job result to read, and the table name
            // accompanies it in the request.
            var input = new BulkUpdate_GetJobResultAsJsonFromBinaryObjectIdRequest()
            {
                TableName = tableName, BinaryObjectId = binaryObjectId
            };
            try
            {
                var res = await SendRequestObject(HttpMethod.Post, url, input, myOptions, _json).ConfigureAwait(false);
                // The result stays a raw string and is not parsed further here.
                return await ParseResponse<string >(res).ConfigureAwait(false);
            }
            finally
            {
                // As in every method here, cleanup receives the unmerged requestOptions.
                Finally(requestOptions);
            }
        }
    }
}
