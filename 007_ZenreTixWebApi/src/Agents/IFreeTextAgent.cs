/*
 * Declares the asynchronous contract for free-text search settings, its stop-word list and index
 * regeneration, each member returning a Task with an optional RequestOptions defaulting to null.
 */
namespace ZenreTix.WebApi.Agents
{
	public interface IFreeTextAgent : System.IDisposable
	{
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.FreeText> GetStatusAsync(ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task SetEnabledAsync(bool enabled, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task SetAutoEnableTravelAreasAsync(bool autoEnable, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task SetSingleWordOperatorAsync(FreeTextOperator freeTextOperator, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task SetMultiWordOperatorAsync(FreeTextOperator freeTextOperator, ZenreTix.WebApi.RequestOptions requestOptions = null);
		/// <summary>
		/// Returns stop words as plain strings, while DeleteStopWordsByIdAsync needs int ids, and
		/// AddWordsAsync takes one string.
		/// </summary>
		System.Threading.Tasks.Task<string[]> GetStopWordListAsync(ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task AddWordsAsync(string stopWords, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task DeleteStopWordsByIdAsync(int[] stopWordIds, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.MDOListItem[]> GetSuggestedStopWordsAsync(int countWords, ZenreTix.WebApi.RequestOptions requestOptions = null);
		/// <summary>
		/// runAsBatch selects the mode, and the result comes back as BatchTaskInfo.
		/// </summary>
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.BatchTaskInfo> RegenerateIndexAsync(bool runAsBatch, ZenreTix.WebApi.RequestOptions requestOptions = null);
	}
}
