/*
 * Paged archive list request for a GUI name and provider, using typed sort keys, typed
 * restrictions and an array of entity names.
 */
namespace ZenreTix.WebApi.Data
{
	public class Archive_GetArchiveListRequest
	{
		public string GuiName { get; set; }

		public string ProviderName { get; set; }

		public ArchiveOrderByInfo[] SortOrder { get; set; }

		public ArchiveRestrictionInfo[] Restriction { get; set; }

		public string[] Entities { get; set; }

		public int Page { get; set; }

		public int PageSize { get; set; }
	}
}
