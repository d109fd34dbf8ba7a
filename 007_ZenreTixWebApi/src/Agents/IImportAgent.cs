/*
 * Declares the asynchronous contract for checking and saving imported lines against a column
 * definition, culture and context.
 */
namespace ZenreTix.WebApi.Agents
{
	public interface IImportAgent : System.IDisposable
	{
		/// <summary>
		/// Preview returns ImportLine objects, while SaveImportAsync returns an int array and can
		/// also create a selection.
		/// </summary>
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ImportLine[]> PreviewImportAsync(ZenreTix.WebApi.Data.ImportLine[] importLines, string[] columnDefinition, string culture, string context, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<int[]> SaveImportAsync(ZenreTix.WebApi.Data.ImportLine[] importLines, string[] columnDefinition, bool createSelection, string culture, string context, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ImportLine> CreateDefaultImportLineAsync(int countColumns, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ImportErpData> CreateErpImportDataAsync(ZenreTix.WebApi.Data.ArchiveRestrictionInfo[] restriction, string[] columns, int connectionId, ErpActorType erpActorType, ZenreTix.WebApi.RequestOptions requestOptions = null);
	}
}
