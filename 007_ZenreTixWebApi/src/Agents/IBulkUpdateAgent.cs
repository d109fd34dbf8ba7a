/*
 * Declares an asynchronous, disposable contract for bulk field updates. It lists available or
 * stored FieldValueInfo sets per table and context, runs an update over a selection or a set of
 * ids, and reads job results as JSON strings.
 */
using ZenreTix.WebApi.Data;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace ZenreTix.WebApi.Agents
{
    public interface IBulkUpdateAgent : IDisposable
    {
        Task<FieldValueInfo[]> GetAvailableFieldsAsync(String tablename, RequestOptions requestOptions = null);

        Task<FieldValueInfo[]> GetStoredFieldsAsync(String tablename, String context, RequestOptions requestOptions = null);

        /// <summary>
        /// Both execute calls return an Int32. One targets a selection id with an isShadow flag;
        /// the other takes ids as a single String rather than an array.
        /// </summary>
        Task<Int32> ExecuteBySelectionIdAsync(FieldValueInfo[] fieldValueInfos, String tableName, String context, Int32 selectionId, Boolean isShadow, RequestOptions requestOptions = null);

        Task<Int32> ExecuteByEntityIdsAsync(FieldValueInfo[] fieldValueInfos, String tableName, String context, String ids, RequestOptions requestOptions = null);

        Task<String[]> GetJobResultsFromStorageAsJsonAsync(RequestOptions requestOptions = null);

        Task<Boolean> RemoveStoredFieldsAsync(String tableName, String context, RequestOptions requestOptions = null);

        /// <summary>
        /// Unlike RemoveStoredFieldsAsync, which returns only a Boolean, this variant returns a
        /// FieldValueInfo array.
        /// </summary>
        Task<FieldValueInfo[]> RemoveStoredFieldsAndGetDefaultFieldsAsync(String tableName, String context, RequestOptions requestOptions = null);

        Task<String> GetJobResultAsJsonFromBinaryObjectIdAsync(String tableName, Int32 binaryObjectId, RequestOptions requestOptions = null);
    }
}
