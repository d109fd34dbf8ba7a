/*
 * Sends each batch-task operation to the server as an HTTP POST with a JSON body, then converts
 * the reply into the caller's result type. Every method follows the same sequence: build the
 * endpoint URL, merge the per-call request options, wrap the arguments in an operation-specific
 * request object, send it, parse the response, and call Finally with the caller's original
 * options. The base agent supplies the shared configuration, serializer and helpers, so the
 * methods differ only in the operation name, request type and result type. The delete methods send
 * a request but do not parse the response.
 */
using System.Threading.Tasks;
using System.Net.Http;
using ZenreTix.WebApi.Data;

namespace ZenreTix.WebApi.Agents
{
    /// <summary>
    /// The implementation of <see cref="IBatchAgent"/>.
    /// </summary>
    public class BatchAgent : AgentBase, IBatchAgent
    {
        /// <summary>
        /// The operation name is appended directly after this path, so the trailing slash is what
        /// separates them; for example, the prefix plus "StopBatchJob" gives
        /// "v1/Agents/Batch/StopBatchJob". No separator is inserted between _config.BaseUrl and
        /// this path either.
        /// </summary>
        private string _basePath = "v1/Agents/Batch/";
        /// <summary>
        /// Creates an instance of <see cref="BatchAgent"/>.
        /// You must call the function <see cref="AgentBase.SetApplicationToken(string)"/> before you perform a request with <see cref="BatchAgent"/>.
        /// </summary>       
        public BatchAgent(HttpClient httpClient) : base("", httpClient)
        {
        }

        /// <summary>
        /// Creates an instance of <see cref="BatchAgent"/>.
        /// </summary>
        /// <param name="options">The configuration of the request.</param>
        /// <param name="httpClient"></param>
        public BatchAgent(WebApiOptions options, HttpClient httpClient = null) : base(options, httpClient)
        {
        }

        /// <inheritdoc />
        public async Task<BatchTaskInfo> GetBatchTaskInfoAsync(int id, RequestOptions requestOptions = null)
        {
            // The URL is rebuilt from _config on every call, so any later change to BaseUrl
            // affects the next request.
            var url = _config.BaseUrl + _basePath + "GetBatchTaskInfo";
            // The merged options are used only for sending. Finally below receives the caller's
            // original requestOptions, which may be null.
            var options = Merge(requestOptions);
            // Wrapping the single id in a request object makes the JSON body an object with an Id
            // member rather than a bare number.
            var data = new Batch_GetBatchTaskInfoRequest() {
                 Id = id,
            };
            // The URL, options and request object are built before the try block. If any of those
            // steps throws, Finally is never reached.
            try
            {
                // All operations in this class use POST with the _json serializer, including the
                // read-only queries.
                var response = await SendRequestObject(HttpMethod.Post, url, data, options, _json).ConfigureAwait(false);
                // The response is parsed as a single BatchTaskInfo. Any handling of failed status
                // codes happens inside ParseResponse.
                return await ParseResponse<BatchTaskInfo>(response).ConfigureAwait(false);
           }
            finally
            {
                // This runs whether the send or the parse succeeds or throws.
                Finally(requestOptions);
            }
        }
        /// <inheritdoc />
        public async Task<BatchTaskInfo[]> GetBatchTaskInfosByAssociatesAsync(int[] associateIds, RequestOptions requestOptions = null)
        {
            // The associate ids are passed through unchanged. A null or empty array reaches the
            // request object as it is.
            var url = _config.BaseUrl + _basePath + "GetBatchTaskInfosByAssociates";
            var options = Merge(requestOptions);
            var data = new Batch_GetBatchTaskInfosByAssociatesRequest() {
                 AssociateIds = associateIds,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, data, options, _json).ConfigureAwait(false);
                // Parses the response as an array of BatchTaskInfo.
                return await ParseResponse<BatchTaskInfo[]>(response).ConfigureAwait(false);
           }
            finally
            {
                Finally(requestOptions);
            }
        }
        /// <inheritdoc />
        public async Task<int> StartBatchJobAsync(BatchTaskInfo batchTaskInfo, RequestOptions requestOptions = null)
        {
            // Starts a job from a full BatchTaskInfo rather than from an id.
            var url = _config.BaseUrl + _basePath + "StartBatchJob";
            var options = Merge(requestOptions);
            var data = new Batch_StartBatchJobRequest() {
                 BatchTaskInfo = batchTaskInfo,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, data, options, _json).ConfigureAwait(false);
                // The awaited result is the response parsed as an int.
                return await ParseResponse<int>(response).ConfigureAwait(false);
           }
            finally
            {
                Finally(requestOptions);
            }
        }
        /// <inheritdoc />
        public async Task<bool> StopBatchJobAsync(int id, RequestOptions requestOptions = null)
        {
            // Stops a job identified by an id, like GetBatchTaskInfoAsync.
            var url = _config.BaseUrl + _basePath + "StopBatchJob";
            var options = Merge(requestOptions);
            var data = new Batch_StopBatchJobRequest() {
                 Id = id,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, data, options, _json).ConfigureAwait(false);
                // The awaited result is the response parsed as a bool.
                return await ParseResponse<bool>(response).ConfigureAwait(false);
           }
            finally
            {
                Finally(requestOptions);
            }
        }
        /// <inheritdoc />
        public async Task<BatchTaskInfo[]> GetBatchTaskInfosByStateAsync(BatchTaskState state, RequestOptions requestOptions = null)
        {
            // The request object carries the BatchTaskState value as given.
            var url = _config.BaseUrl + _basePath + "GetBatchTaskInfosByState";
            var options = Merge(requestOptions);
            var data = new Batch_GetBatchTaskInfosByStateRequest() {
                 State = state,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, data, options, _json).ConfigureAwait(false);
                return await ParseResponse<BatchTaskInfo[]>(response).ConfigureAwait(false);
           }
            finally
            {
                Finally(requestOptions);
            }
        }
        /// <inheritdoc />
        public async Task<BatchTaskInfo> UpdateBatchTaskAsync(BatchTaskInfo batchTaskInfo, RequestOptions requestOptions = null)
        {
            // Sends the whole BatchTaskInfo and returns the object parsed from the response, not
            // the argument that was passed in.
            var url = _config.BaseUrl + _basePath + "UpdateBatchTask";
            var options = Merge(requestOptions);
            var data = new Batch_UpdateBatchTaskRequest() {
                 BatchTaskInfo = batchTaskInfo,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, data, options, _json).ConfigureAwait(false);
                return await ParseResponse<BatchTaskInfo>(response).ConfigureAwait(false);
           }
            finally
            {
                Finally(requestOptions);
            }
        }
        /// <inheritdoc />
        public async Task<BatchTaskInfo[]> GetBatchTaskInfosByNameAndStateAsync(string name, BatchTaskState state, RequestOptions requestOptions = null)
        {
            // Combines a name filter with a state filter in one request object. The name string is
            // not checked or altered before sending.
            var url = _config.BaseUrl + _basePath + "GetBatchTaskInfosByNameAndState";
            var options = Merge(requestOptions);
            var data = new Batch_GetBatchTaskInfosByNameAndStateRequest() {
                 Name = name,
                 State = state,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, data, options, _json).ConfigureAwait(false);
                return await ParseResponse<BatchTaskInfo[]>(response).ConfigureAwait(false);
           }
            finally
            {
                Finally(requestOptions);
            }
        }
        /// <inheritdoc />
        public async Task<BatchTaskInfo[]> GetBatchTaskInfosByNameAndAssociatesAsync(string name, int[] associateIds, RequestOptions requestOptions = null)
        {
            // Carries both the name and the associate id array in one request body.
            var url = _config.BaseUrl + _basePath + "GetBatchTaskInfosByNameAndAssociates";
            var options = Merge(requestOptions);
            var data = new Batch_GetBatchTaskInfosByNameAndAssociatesRequest() {
                 Name = name,
                 AssociateIds = associateIds,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, data, options, _json).ConfigureAwait(false);
                return await ParseResponse<BatchTaskInfo[]>(response).ConfigureAwait(false);
           }
            finally
            {
                Finally(requestOptions);
            }
        }
        /// <inheritdoc />
        public async Task<BatchTaskInfo[]> GetBatchTaskInfosByAssociatesAndStateAsync(int[] associateIds, BatchTaskState state, RequestOptions requestOptions = null)
        {
            // Carries both the associate id array and the state in one request body.
            var url = _config.BaseUrl + _basePath + "GetBatchTaskInfosByAssociatesAndState";
            var options = Merge(requestOptions);
            var data = new Batch_GetBatchTaskInfosByAssociatesAndStateRequest() {
                 AssociateIds = associateIds,
                 State = state,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, data, options, _json).ConfigureAwait(false);
                return await ParseResponse<BatchTaskInfo[]>(response).ConfigureAwait(false);
           }
            finally
            {
                Finally(requestOptions);
            }
        }
        /// <inheritdoc />
        public async Task DeleteBatchTasksAsync(int[] batchTaskIds, RequestOptions requestOptions = null)
        {
            // Deletes several tasks by id in one request; the array is passed through unchanged.
            var url = _config.BaseUrl + _basePath + "DeleteBatchTasks";
            var options = Merge(requestOptions);
            var data = new Batch_DeleteBatchTasksRequest() {
                 BatchTaskIds = batchTaskIds,
            };
            try
            {
                // The response is awaited but never parsed, so the returned Task completes with no
                // value once the send finishes.
                await SendRequestObject(HttpMethod.Post, url, data, options, _json).ConfigureAwait(false);
           }
            finally
            {
                Finally(requestOptions);
            }
        }
        /// <inheritdoc />
        public async Task DeleteBatchTaskAsync(int batchTaskId, RequestOptions requestOptions = null)
        {
            // Single-id counterpart of DeleteBatchTasksAsync, using its own endpoint and request
            // type.
            var url = _config.BaseUrl + _basePath + "DeleteBatchTask";
            var options = Merge(requestOptions);
            var data = new Batch_DeleteBatchTaskRequest() {
                 BatchTaskId = batchTaskId,
            };
            try
            {
                // As in DeleteBatchTasksAsync, the response is not read.
                await SendRequestObject(HttpMethod.Post, url, data, options, _json).ConfigureAwait(false);
           }
            finally
            {
                // Called with the original requestOptions, as in every other method in this class.
                Finally(requestOptions);
            }
        }
    }
}
