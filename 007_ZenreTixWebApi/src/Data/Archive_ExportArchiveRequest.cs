/*
 * Input for exporting an archive: provider and context, which entities and columns, sort keys,
 * restrictions, an export type, chosen row ids and an estimated row count.
 */
namespace ZenreTix.WebApi.Data
{
	public class Archive_ExportArchiveRequest
	{
		public string ProviderName { get; set; }

		public string Context { get; set; }

		public string[] DesiredEntities { get; set; }

		public string[] Columns { get; set; }

		public ArchiveOrderByInfo[] SortOrder { get; set; }

		public ArchiveRestrictionInfo[] Restrictions { get; set; }

		public string ExportType { get; set; }

		public string[] SelectedRowIds { get; set; }

		public int EstimatedRowCount { get; set; }
	}
}
