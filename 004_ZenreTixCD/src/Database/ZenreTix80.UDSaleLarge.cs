/*
 * Defines the udsalelarge table for the database dictionary through one fluent chain. The chain
 * creates the table, gives it two legacy names, sets its code-generation and replication flags,
 * and then adds nine string fields (string41 to string49). Each field holds up to 199 characters
 * and gets a tree-index search flag.
 */
using SO = ZenreTix.CD.DSL.V1.StepModel;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    /// <summary>
    /// Table descriptions for the database dictionary.
    /// </summary>
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Builds the table in a single expression started by CreateTable, so every later call
        /// configures the table that CreateTable returned. Only string41 to string44 pass meta:
        /// true; the other five fields leave it at its default.
        /// </summary>
        private void CreateTableUDSaleLarge()
        {
            // Table UDSaleLarge
            CreateTable("udsalelarge", "User-defined fields", isReserved: false,
                        isGrandfathered: false).Legacy.SetTableNames("UdSaleLarge", "UDSaleLarge")
                        .TableProperties.CodeGeneration(SO.MDOFlags.None, SO.HDBFlags.Cached, SO.UdefFlags.UdefTable, SO.SentryFlags.CreateSecurity)
                        .TableProperties.Replication(SO.ReplicationFlags.Top1000 | SO.ReplicationFlags.LoadOnDemand)
                        .AddString("string41", "string value 41, indexed", 199, meta: true).SetSearch(SearchFlags.TreeIndex)
                        .AddString("string42", "string value 42,  indexed", 199, meta: true).SetSearch(SearchFlags.TreeIndex)
                        .AddString("string43", "string value 43, indexed", 199, meta: true).SetSearch(SearchFlags.TreeIndex)
                        .AddString("string44", "string value 44, indexed", 199, meta: true).SetSearch(SearchFlags.TreeIndex)
                        .AddString("string45", "string value 45, not indexed", 199).SetSearch(SearchFlags.TreeIndex)
                        .AddString("string46", "string value 46, not indexed", 199).SetSearch(SearchFlags.TreeIndex)
                        .AddString("string47", "string value 47, not indexed", 199).SetSearch(SearchFlags.TreeIndex)
                        .AddString("string48", "string value 48, not indexed", 199).SetSearch(SearchFlags.TreeIndex)
                        .AddString("string49", "string value 49, not indexed", 199).SetSearch(SearchFlags.TreeIndex);
        }
    }
}
