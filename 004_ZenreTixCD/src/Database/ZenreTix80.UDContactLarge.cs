
/*
 * Defines the udcontactLarge dictionary table through one fluent builder chain: its names,
 * code-generation and replication settings, primary key and nine string columns. The order of
 * calls decides which table or field each setting lands on.
 */
using ZenreTix.CD.DSL.V1.StepModel;


namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// The method is private and returns nothing, so the chain's effect comes only from the
        /// calls themselves, made wherever this class invokes it.
        /// </summary>
        private void CreateTableUDContactLarge()
        {
            // SetFieldNames follows PrimaryKey, so it renames the key column. Each SetSearch
            // follows its AddString and marks that column searchable. string41 to string44 set
            // isIndexed while string45 to string49 omit it, and all nine use size 199.
            this.CreateTable("udcontactLarge", 
                             bashoName: "User-defined fields for contact (long strings)")
                .Legacy.SetTableNames(ado: "UdcontLarge", win32: "UDContactLarge")
                .TableProperties.CodeGeneration(mdoFlags: MDOFlags.None, hdbFlags: HDBFlags.IgnoreInUpdateList,
                                                udefFlags: UdefFlags.eCrmCompanyLargeRegisters,
                                                sentryFlags: SentryFlags.CreateTableSentry)
                .TableProperties.Replication()
                .Legacy.PrimaryKey(name: "udcontactLarge_id", bashoName: "Primary key")
                .Legacy.SetFieldNames(ado: "id", win32: "UdcontactLargeId")
                .AddString(name: "string41", bashoName: "string value 41, indexed", size: 199, isIndexed: true)
                    .SetSearch()
                .AddString(name: "string42", bashoName: "string value 42,  indexed", size: 199, isIndexed: true)
                    .SetSearch()
                .AddString(name: "string43", bashoName: "string value 43, indexed", size: 199, isIndexed: true)
                    .SetSearch()
                .AddString(name: "string44", bashoName: "string value 44, indexed", size: 199, isIndexed: true)
                    .SetSearch()
                .AddString(name: "string45", bashoName: "string value 45, not indexed", size: 199)
                    .SetSearch()
                .AddString(name: "string46", bashoName: "string value 46, not indexed", size: 199)
                    .SetSearch()
                .AddString(name: "string47", bashoName: "string value 47, not indexed", size: 199)
                    .SetSearch()
                .AddString(name: "string48", bashoName: "string value 48, not indexed", size: 199)
                    .SetSearch()
                .AddString(name: "string49", bashoName: "string value 49, not indexed", size: 199)
                    .SetSearch();
        }
    }
}
