/*
 * Typed by-columns request with header Options: columns and entities as string arrays, sort keys
 * as ArchiveOrderByInfo, restrictions as ArchiveRestrictionInfo, plus Page and PageSize.
 */
namespace ZenreTix.WebApi.Data
{
	public class Archive_GetArchiveListByColumnsWithHeaderRequest
	{
		public string ProviderName { get; set; }

		public string[] Columns { get; set; }

		public ArchiveOrderByInfo[] SortOrder { get; set; }

		public ArchiveRestrictionInfo[] Restriction { get; set; }

		public string[] Entities { get; set; }

		public int Page { get; set; }

		public int PageSize { get; set; }

		public string Options { get; set; }
	}
}
