/*
 * Declares an asynchronous, disposable contract for diagnostics. It covers flushing all caches or
 * named ones, listing cache names and reading their state, and changing log settings. It also runs
 * collection, resync and post-upgrade tasks and records or queries web-app usage. Each method
 * accepts optional RequestOptions that default to null.
 */
using ZenreTix.WebApi.Net;
using System;
using System.Threading.Tasks;
using ZenreTix.WebApi;
using ZenreTix.WebApi.Data;
namespace ZenreTix.WebApi.Agents
{
	public interface IDiagnosticsAgent : System.IDisposable
	{
		Task FlushCachesAsync
		(
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// The names it yields have the same string-array shape that FlushCachesByNameAsync and
		/// GetCacheStateAsync take.
		/// </summary>
		Task<System.String[]> GetCacheNamesAsync
		(
			RequestOptions requestOptions = null
		);

		Task FlushCachesByNameAsync
		(
			System.String[] cacheNames,
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Yields a single string for the whole set of names passed, not one per cache.
		/// </summary>
		Task<System.String> GetCacheStateAsync
		(
			System.String[] cacheNames,
			RequestOptions requestOptions = null
		);

		Task LogViewStateAsync
		(
			System.String viewState,
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Takes eight independent Boolean flags by position, so callers must pass them in declared
		/// order; swapping two flags still compiles.
		/// </summary>
		Task ChangeLogSettingsAsync
		(
			System.Boolean logWarning,
			System.Boolean logInformation,
			System.Boolean logSuccessAudit,
			System.Boolean logFailureAudit,
			System.Boolean logToEventLog,
			System.Boolean logToZenreTix,
			System.Boolean logToFile,
			System.Boolean logToTrace,
			RequestOptions requestOptions = null
		);

		Task CollectDataAdditionsAsync
		(
			RequestOptions requestOptions = null
		);

		Task CollectWinUsageAsync
		(
			RequestOptions requestOptions = null
		);

		Task CollectWebUsageAsync
		(
			RequestOptions requestOptions = null
		);

		Task CollectTableSizesAsync
		(
			RequestOptions requestOptions = null
		);

		Task ResyncUsersAsync
		(
			RequestOptions requestOptions = null
		);

		Task<System.String> PerformTasksAfterUpgradeAsync
		(
			RequestOptions requestOptions = null
		);

		Task AddWebAppUsageAsync
		(
			ZenreTix.WebApi.Data.WebAppUsage[] webAppUsages,
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Yields a Boolean for one associate, view state and start date; unlike
		/// GetWebAppUsagesForPeriodAsync, it takes no end date.
		/// </summary>
		Task<System.Boolean> WebAppUsageExistsInPeriodAsync
		(
			System.Int32 associateId,
			System.String viewState,
			System.DateTime fromDate,
			RequestOptions requestOptions = null
		);

		Task<WebAppUsage[]> GetWebAppUsagesForPeriodAsync
		(
			System.DateTime fromDate,
			System.DateTime toDate,
			System.String searchTerm,
			RequestOptions requestOptions = null
		);
	}
}
