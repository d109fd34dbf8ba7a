/*
 * Paged archive list request for a GUI name and provider with a Context string; sort order,
 * restriction and entities are plain strings.
 */
namespace ZenreTix.WebApi.Data
{
	public class Archive_GetArchiveListWithContext2Request
	{
		public string GuiName { get; set; }

		public string ProviderName { get; set; }

		public string SortOrder { get; set; }

		public string Restriction { get; set; }

		public string Entities { get; set; }

		public int Page { get; set; }

		public int PageSize { get; set; }

		public string Context { get; set; }
	}
}
