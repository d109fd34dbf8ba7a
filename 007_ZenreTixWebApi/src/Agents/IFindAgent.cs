/*
 * Declares the asynchronous contract for running archive searches and for managing their saved
 * restrictions, restriction groups, columns and sort order. Most members address a stored search
 * by the triple storageType, providerName and storageKey, while the FindFromRestrictions members
 * take the restrictions and providerName directly and have no storage key. Every member returns a
 * Task and ends with an optional RequestOptions that defaults to null. The interface extends
 * IDisposable, so whoever obtains an agent through it must dispose it. Members ending in 2Async
 * take restrictions, columns or ordering as one string where their counterparts take arrays.
 */
namespace ZenreTix.WebApi.Agents
{
	public interface IFindAgent : System.IDisposable
	{
		/// <summary>
		/// Reads the criteria for one stored search; staticColumns is passed along with the storage
		/// triple, and the WithContext variant below adds a context string.
		/// </summary>
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.CriteriaInformation> GetCriteriaInformationAsync(string storageType, string providerName, string storageKey, string[] staticColumns, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.CriteriaInformation> GetCriteriaInformationWithContextAsync(string storageType, string providerName, string storageKey, string[] staticColumns, string context, ZenreTix.WebApi.RequestOptions requestOptions = null);
		/// <summary>
		/// Writes a restriction array to the stored search named by the storage triple; the Task
		/// carries no result, so nothing about the saved state comes back from this call.
		/// </summary>
		System.Threading.Tasks.Task SaveRestrictionsAsync(string storageType, string providerName, string storageKey, ZenreTix.WebApi.Data.ArchiveRestrictionInfo[] restrictions, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task SaveRestrictionsWithContextAsync(string storageType, string providerName, string storageKey, ZenreTix.WebApi.Data.ArchiveRestrictionInfo[] restrictions, string context, ZenreTix.WebApi.RequestOptions requestOptions = null);
		/// <summary>
		/// Saves one restriction group under a context and returns no value, while the plural form
		/// below returns an ArchiveRestrictionGroup array.
		/// </summary>
		System.Threading.Tasks.Task SaveRestrictionGroupAsync(string storageType, string providerName, string storageKey, ZenreTix.WebApi.Data.ArchiveRestrictionGroup restrictionGroup, string context, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ArchiveRestrictionGroup[]> SaveRestrictionGroupsAsync(string storageType, string providerName, string storageKey, ZenreTix.WebApi.Data.ArchiveRestrictionGroup[] restrictionGroups, string context, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ArchiveRestrictionGroup[]> GetRestrictionGroupsAsync(string storageType, string providerName, string storageKey, string context, ZenreTix.WebApi.RequestOptions requestOptions = null);
		/// <summary>
		/// A single group is picked by its int rank within the storage triple and context;
		/// DeleteRestrictionGroupAsync uses the same rank to choose what to remove.
		/// </summary>
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ArchiveRestrictionGroup> GetRestrictionGroupAsync(string storageType, string providerName, string storageKey, int rank, string context, ZenreTix.WebApi.RequestOptions requestOptions = null);
		/// <summary>
		/// Takes no group as input and yields a new ArchiveRestrictionGroup for the given storage
		/// triple and context.
		/// </summary>
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ArchiveRestrictionGroup> CreateRestrictionGroupAsync(string storageType, string providerName, string storageKey, string context, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task DeleteRestrictionGroupAsync(string storageType, string providerName, string storageKey, int rank, string context, ZenreTix.WebApi.RequestOptions requestOptions = null);
		/// <summary>
		/// Combines a restriction save with a criteria read in one call, returning
		/// CriteriaInformation where SaveRestrictionsAsync returns nothing.
		/// </summary>
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.CriteriaInformation> SaveRestrictionsAndGetCriteriaInformationAsync(string storageType, string providerName, string storageKey, ZenreTix.WebApi.Data.ArchiveRestrictionInfo[] restrictions, string[] staticColumns, ZenreTix.WebApi.RequestOptions requestOptions = null);
		/// <summary>
		/// Runs the stored search and returns one page, chosen by pageSize and pageNumber.
		/// </summary>
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.FindResults> FindAsync(string storageType, string providerName, string storageKey, int pageSize, int pageNumber, ZenreTix.WebApi.RequestOptions requestOptions = null);
		/// <summary>
		/// Searches with the given restrictions and provider only, with no storage key; the Columns
		/// and OrderBy variants add desiredColumns and an orderBy array.
		/// </summary>
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.FindResults> FindFromRestrictionsAsync(ZenreTix.WebApi.Data.ArchiveRestrictionInfo[] restrictions, string providerName, int pageSize, int pageNumber, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.FindResults> FindFromRestrictionsColumnsAsync(ZenreTix.WebApi.Data.ArchiveRestrictionInfo[] restrictions, string providerName, string[] desiredColumns, int pageSize, int pageNumber, ZenreTix.WebApi.RequestOptions requestOptions = null);
		/// <summary>
		/// Needs only storageType and providerName, so the column list does not depend on a
		/// particular storage key.
		/// </summary>
		System.Threading.Tasks.Task<string[]> GetAvailableRestrictionColumnsAsync(string storageType, string providerName, ZenreTix.WebApi.RequestOptions requestOptions = null);
		/// <summary>
		/// Criteria read limited to desiredColumnNames, alongside staticColumns.
		/// </summary>
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.CriteriaInformation> GetSpecifiedCriteriaInformationWithDefaultsAsync(string storageType, string providerName, string storageKey, string[] desiredColumnNames, string[] staticColumns, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.CriteriaInformation> GetSpecifiedCriteriaInformationWithDefaultsWithContextAsync(string storageType, string providerName, string storageKey, string[] desiredColumnNames, string[] staticColumns, string context, ZenreTix.WebApi.RequestOptions requestOptions = null);
		/// <summary>
		/// Here orderBy comes before pageSize and pageNumber, unlike FindOrderByAsync and
		/// FindWithColumnsAsync, where it follows them; watch the order when passing arguments by
		/// position.
		/// </summary>
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.FindResults> FindFromRestrictionsColumnsOrderByAsync(ZenreTix.WebApi.Data.ArchiveRestrictionInfo[] restrictions, string providerName, string[] desiredColumns, ZenreTix.WebApi.Data.ArchiveOrderByInfo[] orderBy, int pageSize, int pageNumber, ZenreTix.WebApi.RequestOptions requestOptions = null);
		/// <summary>
		/// Defaults for a stored search: its desired columns here and its sort order on the next
		/// member.
		/// </summary>
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ArchiveColumnInfo[]> GetDefaultDesiredColumnsAsync(string storageType, string providerName, string storageKey, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ArchiveOrderByInfo[]> GetDefaultOrderByAsync(string storageType, string providerName, string storageKey, ZenreTix.WebApi.RequestOptions requestOptions = null);
		/// <summary>
		/// Both Populate members return an ArchiveRestrictionInfo array; this one also takes
		/// providerName, the next takes the restrictions alone.
		/// </summary>
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ArchiveRestrictionInfo[]> PopulateRestrictionsAsync(string providerName, ZenreTix.WebApi.Data.ArchiveRestrictionInfo[] restrictions, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ArchiveRestrictionInfo[]> PopulateRestrictionValuesAsync(ZenreTix.WebApi.Data.ArchiveRestrictionInfo[] restrictions, ZenreTix.WebApi.RequestOptions requestOptions = null);
		/// <summary>
		/// Derives default columns from a restriction array and provider, with no storage triple;
		/// the next member derives a default order from column names.
		/// </summary>
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ArchiveColumnInfo[]> GetDefaultDesiredColumnsFromRestrictionsAsync(string providerName, ZenreTix.WebApi.Data.ArchiveRestrictionInfo[] restrictions, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ArchiveOrderByInfo[]> GetDefaultOrderByFromDesiredColumnsAsync(string providerName, string[] desiredColumns, ZenreTix.WebApi.RequestOptions requestOptions = null);
		/// <summary>
		/// orderBy sits after pageNumber in this signature.
		/// </summary>
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.FindResults> FindOrderByAsync(string storageType, string providerName, string storageKey, int pageSize, int pageNumber, ZenreTix.WebApi.Data.ArchiveOrderByInfo[] orderBy, ZenreTix.WebApi.RequestOptions requestOptions = null);
		/// <summary>
		/// Takes the storage triple together with its own restriction array, sort order and desired
		/// columns, then pages the result with pageSize and pageNumber.
		/// </summary>
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.FindResults> FindWithExtraRestrictionsAsync(string storageType, string providerName, string storageKey, ZenreTix.WebApi.Data.ArchiveRestrictionInfo[] extraRestrictions, ZenreTix.WebApi.Data.ArchiveOrderByInfo[] orderBy, string[] desiredColumns, int pageSize, int pageNumber, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.FindResults> FindWithColumnsAsync(string storageType, string providerName, string storageKey, string[] desiredColumns, int pageSize, int pageNumber, ZenreTix.WebApi.Data.ArchiveOrderByInfo[] orderBy, ZenreTix.WebApi.RequestOptions requestOptions = null);
		/// <summary>
		/// String form of SaveRestrictionsAsync: restrictions is one string instead of an
		/// ArchiveRestrictionInfo array.
		/// </summary>
		System.Threading.Tasks.Task SaveRestrictions2Async(string storageType, string providerName, string storageKey, string restrictions, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task SaveRestrictionsWithContext2Async(string storageType, string providerName, string storageKey, string restrictions, string context, ZenreTix.WebApi.RequestOptions requestOptions = null);
		/// <summary>
		/// Both restrictions and staticColumns are single strings here.
		/// </summary>
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.CriteriaInformation> SaveRestrictionsAndGetCriteriaInformation2Async(string storageType, string providerName, string storageKey, string restrictions, string staticColumns, ZenreTix.WebApi.RequestOptions requestOptions = null);
		/// <summary>
		/// From here to the end, string-typed counterparts of the array-based find and default
		/// members above, keeping the same argument order, including orderBy after pageNumber in
		/// FindOrderBy2Async.
		/// </summary>
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.FindResults> FindFromRestrictions2Async(string restrictions, string providerName, int pageSize, int pageNumber, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.FindResults> FindFromRestrictionsColumns2Async(string restrictions, string providerName, string desiredColumns, int pageSize, int pageNumber, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.FindResults> FindFromRestrictionsColumnsOrderBy2Async(string restrictions, string providerName, string desiredColumns, string orderBy, int pageSize, int pageNumber, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ArchiveColumnInfo[]> GetDefaultDesiredColumnsFromRestrictions2Async(string providerName, string restrictions, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.FindResults> FindOrderBy2Async(string storageType, string providerName, string storageKey, int pageSize, int pageNumber, string orderBy, ZenreTix.WebApi.RequestOptions requestOptions = null);
		/// <summary>
		/// Extra restrictions, ordering and desired columns each arrive as one string.
		/// </summary>
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.FindResults> FindWithExtraRestrictions2Async(string storageType, string providerName, string storageKey, string extraRestrictions, string orderBy, string desiredColumns, int pageSize, int pageNumber, ZenreTix.WebApi.RequestOptions requestOptions = null);
	}
}
