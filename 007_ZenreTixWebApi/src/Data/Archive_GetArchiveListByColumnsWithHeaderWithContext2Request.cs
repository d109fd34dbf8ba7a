/*
 * Paged by-columns archive request carrying both Options and Context strings, with columns, sort
 * order, restriction and entities each given as one string.
 */
namespace ZenreTix.WebApi.Data
{
	public class Archive_GetArchiveListByColumnsWithHeaderWithContext2Request
	{
		public string ProviderName { get; set; }

		public string Columns { get; set; }

		public string SortOrder { get; set; }

		public string Restriction { get; set; }

		public string Entities { get; set; }

		public int Page { get; set; }

		public int PageSize { get; set; }

		public string Options { get; set; }

		public string Context { get; set; }
	}
}
