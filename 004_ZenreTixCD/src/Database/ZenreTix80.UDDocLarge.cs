/*
 * Declares the uddoclarge table for the ZenreTix80 dictionary step as one fluent builder chain.
 * The chain creates the table, sets its legacy names and its code-generation and replication
 * properties, then adds string columns string41 to string49, each followed by a StandardSearch
 * setting.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        #region Definitions
        /// <summary>
        /// The method returns nothing and does not keep the chain's final value, so its work is
        /// done only through the builder calls.
        /// </summary>
        void     CreateTableUDDocLarge()
        {
            // The table is created with Replicated false and no identity column, but Replication
            // later sets FullSynchronization. All nine columns are 199 long. Only string41 to
            // string44 pass indexed: true, while string46 and string49 pass explicit nulls for
            // their optional arguments.
            CreateTable("uddoclarge", "User-defined fields", LegacyTable: false, Replicated: false, IdentityColumn: null)
              .Legacy.
              SetTableNames("UdDocLarge", "UDDocLarge")
              .TableProperties.CodeGeneration(core: MDOFlags.None, localdb: HDBFlags.None, UdFlags: UdefFlags.DefaultParentVisibleThroughEvents, sentryFlags: SentryFlags.None)
              .TableProperties.Replication(ReplicationFlags.FullSynchronization)
              .AddString("string41", "string value 41, indexed", 199, indexed: true)
              .SetSearch(SearchFlags.StandardSearch)
              .AddString("string42", "string value 42,  indexed", 199, indexed: true)
              .SetSearch(SearchFlags.StandardSearch)
              .AddString("string43", "string value 43, indexed", 199, indexed: true)
              .SetSearch(SearchFlags.StandardSearch)
              .AddString("string44", "string value 44, indexed", 199, indexed: true)
              .SetSearch(SearchFlags.StandardSearch)
              .AddString("string45", "string value 45, not indexed", 199)
              .SetSearch(SearchFlags.StandardSearch)
              .AddString("string46", "string value 46, not indexed", 199, allowNulls: null, IsMemo: null, IgnoreCase: null)
              .SetSearch(SearchFlags.StandardSearch)
              .AddString("string47", "string value 47, not indexed", 199)
              .SetSearch(SearchFlags.StandardSearch)
              .AddString("string48", "string value 48, not indexed", 199)
              .SetSearch(SearchFlags.StandardSearch)
              .AddString("string49", "string value 49, not indexed", 199, null, null, null, null, null)
              .SetSearch(SearchFlags.StandardSearch);
        }
        #endregion
    }
}
