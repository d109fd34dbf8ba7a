/*
 * Paged archive list request for a named GUI and provider, with sort order, restriction and
 * entities passed as plain strings.
 */
namespace ZenreTix.WebApi.Data
{
	public class Archive_GetArchiveList2Request
	{
		public string GuiName { get; set; }

		public string ProviderName { get; set; }

		public string SortOrder { get; set; }

		public string Restriction { get; set; }

		public string Entities { get; set; }

		public int Page { get; set; }

		public int PageSize { get; set; }
	}
}
