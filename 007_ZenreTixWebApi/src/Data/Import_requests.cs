/*
 * Holds the Import agent's four bodies. Preview and save carry the same lines, column definition,
 * culture and context, so a preview body's values can be copied into a save body, which adds only
 * CreateSelection.
 */
namespace ZenreTix.WebApi.Data
{
    // Request bodies the Import agent posts; each holds what the agent sets.
    public class Import_PreviewImportRequest
    {
        public ImportLine[] ImportLines { get; set; }
        public string[] ColumnDefinition { get; set; }
        public string Culture { get; set; }
        public string Context { get; set; }
    }
    public class Import_SaveImportRequest
    {
        public ImportLine[] ImportLines { get; set; }
        public string[] ColumnDefinition { get; set; }
        public bool CreateSelection { get; set; }
        public string Culture { get; set; }
        public string Context { get; set; }
    }
    public class Import_CreateDefaultImportLineRequest
    {
        public int CountColumns { get; set; }
    }
    public class Import_CreateErpImportDataRequest
    {
        /// <summary>
        /// Restriction is an array of ArchiveRestrictionInfo, and it is null, not empty, when the
        /// caller leaves it unset.
        /// </summary>
        public ArchiveRestrictionInfo[] Restriction { get; set; }
        public string[] Columns { get; set; }
        public int ConnectionId { get; set; }
        public ErpActorType ErpActorType { get; set; }
    }
}
