/*
 * Paged archive list request by provider and columns, with columns, sort order, restrictions and
 * entities each given as a single string.
 */
namespace ZenreTix.WebApi.Data
{
	public class Archive_GetArchiveListByColumns2Request
	{
		public string ProviderName { get; set; }

		public string Columns { get; set; }

		public string SortOrder { get; set; }

		public string Restrictions { get; set; }

		public string Entities { get; set; }

		public int Page { get; set; }

		public int PageSize { get; set; }
	}
}
