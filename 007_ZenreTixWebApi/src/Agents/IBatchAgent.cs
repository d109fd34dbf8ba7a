/*
 * Declares an asynchronous, disposable contract for batch tasks: starting and stopping jobs,
 * updating and deleting tasks, and querying BatchTaskInfo records by id, associate ids,
 * BatchTaskState, name, or pairs of these.
 */
using ZenreTix.WebApi.Data;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace ZenreTix.WebApi.Agents
{
    public interface IBatchAgent : IDisposable
    {
        Task<BatchTaskInfo> GetBatchTaskInfoAsync(Int32 id, RequestOptions requestOptions = null);

        Task<BatchTaskInfo[]> GetBatchTaskInfosByAssociatesAsync(Int32[] associateIds, RequestOptions requestOptions = null);

        /// <summary>
        /// StartBatchJobAsync takes a whole BatchTaskInfo and returns an Int32, while
        /// StopBatchJobAsync takes an Int32 id and reports a Boolean.
        /// </summary>
        Task<Int32> StartBatchJobAsync(BatchTaskInfo batchTaskInfo, RequestOptions requestOptions = null);

        Task<Boolean> StopBatchJobAsync(Int32 id, RequestOptions requestOptions = null);

        Task<BatchTaskInfo[]> GetBatchTaskInfosByStateAsync(BatchTaskState state, RequestOptions requestOptions = null);

        Task<BatchTaskInfo> UpdateBatchTaskAsync(BatchTaskInfo batchTaskInfo, RequestOptions requestOptions = null);

        Task<BatchTaskInfo[]> GetBatchTaskInfosByNameAndStateAsync(String name, BatchTaskState state, RequestOptions requestOptions = null);

        Task<BatchTaskInfo[]> GetBatchTaskInfosByNameAndAssociatesAsync(String name, Int32[] associateIds, RequestOptions requestOptions = null);

        Task<BatchTaskInfo[]> GetBatchTaskInfosByAssociatesAndStateAsync(Int32[] associateIds, BatchTaskState state, RequestOptions requestOptions = null);

        /// <summary>
        /// Deletion comes in an array form and a single-id form.
        /// </summary>
        Task DeleteBatchTasksAsync(Int32[] batchTaskIds, RequestOptions requestOptions = null);

        Task DeleteBatchTaskAsync(Int32 batchTaskId, RequestOptions requestOptions = null);
    }
}
