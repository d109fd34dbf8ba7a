/*
 * Declares the asynchronous contract for archive operations: reading and storing list
 * configuration by GUI name and provider, and fetching paged list rows or whole list results.
 * Every method returns a Task and ends with an optional RequestOptions that defaults to null, so
 * callers may leave it out. Most list queries come in two shapes. One takes typed arrays of
 * ordering, restriction and entity values. Its suffix-2 twin takes the same inputs as single
 * strings. The interface extends IDisposable, so an implementing instance can be released with a
 * using block.
 */
using ZenreTix.WebApi.Data;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace ZenreTix.WebApi.Agents
{
    /// <summary>
    /// Extends only IDisposable, so a holder of an agent can release it through Dispose or a using
    /// statement.
    /// </summary>
    public interface IArchiveAgent : IDisposable
    {
        /// <summary>
        /// Takes no input besides the optional request options and yields an ArchiveListResult
        /// wrapped in a Task.
        /// </summary>
        Task<ArchiveListResult> CreateDefaultArchiveListResultAsync(RequestOptions requestOptions = null);

        /// <summary>
        /// The getter's result type matches the setter's parameter, so a filter read here can be
        /// changed and passed back to SetActivityFilterAsync.
        /// </summary>
        Task<ActivityFilter> GetActivityFilterAsync(RequestOptions requestOptions = null);

        Task SetActivityFilterAsync(ActivityFilter activityFilter, RequestOptions requestOptions = null);

        /// <summary>
        /// Takes and returns int arrays; the signature does not tie the length or order of the
        /// result to the input.
        /// </summary>
        Task<int[]> GetGroupAssociateIdsAsync(int[] groupIds, RequestOptions requestOptions = null);

        Task<ArchiveConfiguration> GetArchiveConfigurationAsync(String guiName, String providerName, RequestOptions requestOptions = null);

        /// <summary>
        /// The WithContext variant adds one context string to the same guiName and providerName
        /// pair, and both return an ArchiveConfiguration.
        /// </summary>
        Task<ArchiveConfiguration> GetArchiveConfigurationWithContextAsync(String guiName, String providerName, String context, RequestOptions requestOptions = null);

        /// <summary>
        /// Column widths are passed as strings, not numbers. This setter keys only on guiName,
        /// while the chosen-entities and chosen-columns setters also take providerName.
        /// </summary>
        Task SetColumnWidthsAsync(String guiName, String[] columnWidths, RequestOptions requestOptions = null);

        Task SetChosenEntitiesAsync(String guiName, String providerName, String[] entities, RequestOptions requestOptions = null);

        Task SetChosenColumnsAsync(String guiName, String providerName, String[] chosenColumns, RequestOptions requestOptions = null);

        /// <summary>
        /// The V2 getter and the three V2 setters share the same four leading strings: guiName,
        /// providerName, context and ownerKeys. The earlier versions take three or fewer of these.
        /// </summary>
        Task<ArchiveConfiguration> GetArchiveConfigurationV2Async(String guiName, String providerName, String context, String ownerKeys, RequestOptions requestOptions = null);

        Task SetColumnWidthsV2Async(String guiName, String providerName, String context, String ownerKeys, String[] columnWidths, RequestOptions requestOptions = null);

        Task SetChosenEntitiesV2Async(String guiName, String providerName, String context, String ownerKeys, String[] entities, RequestOptions requestOptions = null);

        Task SetChosenColumnsV2Async(String guiName, String providerName, String context, String ownerKeys, String[] chosenColumns, RequestOptions requestOptions = null);

        /// <summary>
        /// Columns are named here, while GetArchiveListAsync takes a guiName in place of a columns
        /// array. page and pageSize are plain Int32 values with no range set by the signature.
        /// </summary>
        Task<ArchiveListItem[]> GetArchiveListByColumnsAsync(String providerName, String[] columns, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, String[] entities, Int32 page, Int32 pageSize, RequestOptions requestOptions = null);

        Task<ArchiveListItem[]> GetArchiveListByColumnsWithContextAsync(String providerName, String[] columns, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, String[] entities, Int32 page, Int32 pageSize, String context, RequestOptions requestOptions = null);

        Task<ArchiveListItem[]> GetArchiveListAsync(String guiName, String providerName, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, String[] entities, Int32 page, Int32 pageSize, RequestOptions requestOptions = null);

        Task<ArchiveListItem[]> GetArchiveListWithContextAsync(String guiName, String providerName, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, String[] entities, Int32 page, Int32 pageSize, String context, RequestOptions requestOptions = null);

        /// <summary>
        /// The WithHeader variants return an ArchiveListResult rather than an ArchiveListItem
        /// array, and they add an options string ahead of the optional context.
        /// </summary>
        Task<ArchiveListResult> GetArchiveListByColumnsWithHeaderAsync(String providerName, String[] columns, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, String[] entities, Int32 page, Int32 pageSize, String options, RequestOptions requestOptions = null);

        Task<String[]> GetProviderNamesAsync(RequestOptions requestOptions = null);

        Task<ArchiveListResult> GetArchiveListByColumnsWithHeaderWithContextAsync(String providerName, String[] columns, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, String[] entities, Int32 page, Int32 pageSize, String options, String context, RequestOptions requestOptions = null);

        /// <summary>
        /// Both lookups take providerName and context, the same pair used by the context-aware list
        /// queries.
        /// </summary>
        Task<ArchiveColumnInfo[]> GetAvailableColumnsAsync(String providerName, String context, RequestOptions requestOptions = null);

        Task<MDOListItem[]> GetAvailableEntitiesAsync(String providerName, String context, RequestOptions requestOptions = null);

        /// <summary>
        /// Suffix-2 twin of GetArchiveListByColumnsAsync: columns, sort order, restrictions and
        /// entities each arrive as one String instead of an array, so the type system does not fix
        /// their format.
        /// </summary>
        Task<ArchiveListItem[]> GetArchiveListByColumns2Async(String providerName, String columns, String sortOrder, String restrictions, String entities, Int32 page, Int32 pageSize, RequestOptions requestOptions = null);

        Task<ArchiveListItem[]> GetArchiveListByColumnsWithContext2Async(String providerName, String columns, String sortOrder, String restriction, String entities, Int32 page, Int32 pageSize, String context, RequestOptions requestOptions = null);

        Task<ArchiveListItem[]> GetArchiveList2Async(String guiName, String providerName, String sortOrder, String restriction, String entities, Int32 page, Int32 pageSize, RequestOptions requestOptions = null);

        Task<ArchiveListItem[]> GetArchiveListWithContext2Async(String guiName, String providerName, String sortOrder, String restriction, String entities, Int32 page, Int32 pageSize, String context, RequestOptions requestOptions = null);

        Task<ArchiveListResult> GetArchiveListByColumnsWithHeader2Async(String providerName, String columns, String sortOrder, String restriction, String entities, Int32 page, Int32 pageSize, String options, RequestOptions requestOptions = null);

        Task<ArchiveListResult> GetArchiveListByColumnsWithHeaderWithContext2Async(String providerName, String columns, String sortOrder, String restriction, String entities, Int32 page, Int32 pageSize, String options, String context, RequestOptions requestOptions = null);

        /// <summary>
        /// Takes the same typed inputs as the list queries but has no paging. It adds an export
        /// type string, selected row ids as strings and an estimated row count.
        /// </summary>
        Task<ExportArchiveResult> ExportArchiveAsync(String providerName, String context, String[] desiredEntities, String[] columns, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restrictions, String exportType, String[] selectedRowIds, Int32 estimatedRowCount, RequestOptions requestOptions = null);
    }
}
