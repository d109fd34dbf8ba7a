using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80
    {
        /// <summary>
        /// CreateTable as the pieces of this step write it: the table name and its description under
        /// other parameter names, and table options the builder keeps no place for (taken, not used).
        /// </summary>
        private ITableCreator CreateTable(string name = null, string description = null, bool hasSentry = false,
            bool bulkImportFacade = false, string privacyTags = null, string tableName = null, string doc = null,
            string comments = null, string businessRule = null, string bashoName = null, object addChangedBy = null,
            object addMinimal = null, object addMissingIdForCsharp = null, object addVersion = null, object allowIndexedField = null,
            object allowMdoExtension = null, object autoApplicationDesigner = null, object cfgIndex = null, object changedIn = null,
            object createTable = null, object dataTransferable = null, object deprecatedSinceVersion = null, object finalize = null,
            object IdentityColumn = null, object isAudited = null, object isFileSystemData = null, object isGrandfathered = null,
            object isReserved = null, object isView = null, object LegacyTable = null, object model = null, object omit = null,
            object onlyMainApplication = null, object primary_key_name = null, object Replicated = null, object strDependency = null,
            object temporary = null)
        {
            return base.CreateTable(tableName ?? name, description ?? doc ?? comments ?? businessRule ?? bashoName, hasSentry,
                bulkImportFacade, privacyTags);
        }
    }
}
