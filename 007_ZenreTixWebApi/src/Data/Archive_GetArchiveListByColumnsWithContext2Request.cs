/*
 * Paged by-columns archive request with an added Context string; columns, sort order, restriction
 * and entities each travel as one string.
 */
namespace ZenreTix.WebApi.Data
{
	public class Archive_GetArchiveListByColumnsWithContext2Request
	{
		public string ProviderName { get; set; }

		public string Columns { get; set; }

		public string SortOrder { get; set; }

		public string Restriction { get; set; }

		public string Entities { get; set; }

		public int Page { get; set; }

		public int PageSize { get; set; }

		public string Context { get; set; }
	}
}
