/*
 * Paged archive list request for a GUI name, provider and context, with ArchiveOrderByInfo sort
 * keys, ArchiveRestrictionInfo restrictions and entity names.
 */
namespace ZenreTix.WebApi.Data
{
	public class Archive_GetArchiveListWithContextRequest
	{
		public string GuiName { get; set; }

		public string ProviderName { get; set; }

		public ArchiveOrderByInfo[] SortOrder { get; set; }

		public ArchiveRestrictionInfo[] Restriction { get; set; }

		public string[] Entities { get; set; }

		public int Page { get; set; }

		public int PageSize { get; set; }

		public string Context { get; set; }
	}
}
