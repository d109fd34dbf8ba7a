/*
 * Typed by-columns archive request with Options and Context: string arrays for columns and
 * entities, ArchiveOrderByInfo sort keys, ArchiveRestrictionInfo restrictions, and Page and
 * PageSize.
 */
namespace ZenreTix.WebApi.Data
{
	public class Archive_GetArchiveListByColumnsWithHeaderWithContextRequest
	{
		public string ProviderName { get; set; }

		public string[] Columns { get; set; }

		public ArchiveOrderByInfo[] SortOrder { get; set; }

		public ArchiveRestrictionInfo[] Restriction { get; set; }

		public string[] Entities { get; set; }

		public int Page { get; set; }

		public int PageSize { get; set; }

		public string Options { get; set; }

		public string Context { get; set; }
	}
}
