/*
 * Builds one table definition for the ZenreTix80 dictionary step as a single fluent chain, so
 * every call acts on what the previous call returned. The chain names the table, sets its
 * code-generation and replication properties, adds a primary key, and then appends the string
 * columns in order. The Legacy and TableProperties steps come right before the calls they lead
 * into.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Defines the udprojectLarge table as part of the ZenreTix80 schema step. It has a primary
        /// key and nine 199-character string columns, string41 to string49, and every one of them
        /// gets the FindFields search flag.
        /// </summary>
        void CreateTableUDProjectLarge()
        {
            // Replication combines three flags with bitwise OR: Down, Up and Prototype. In the
            // AddString calls, string41 to string44 pass true as the eighth argument, which
            // matches the "indexed" in their descriptions. The other five columns leave that
            // position unset or at default, and their descriptions say "not indexed". Each
            // AddString is followed directly by its own SetSearch call.
            CreateTable("udprojectLarge",
                "User-defined fields. During conversion of user defined fields the data is stored in this table.")
                .Legacy
                .SetTableNames("UdprojLarge", "UDProjectLarge")

                .TableProperties
                .CodeGeneration(MDOFlags.None, HDBFlags.HDBTable, UdefFlags.UdefTable, SentryFlags.Sentry)
                .TableProperties
                .Replication(ReplicationFlags.Down | ReplicationFlags.Up | ReplicationFlags.Prototype)

                .Legacy
                .PrimaryKey("udprojectLarge_id", "Primary key")

                .Legacy
                .SetFieldNames("id", "UdprojectLargeId")

                .AddString("string41", "string value 41, indexed", 199, default, default, default, default, true)
                .SetSearch(SearchFlags.FindFields)

                .AddString("string42", "string value 42,  indexed", 199, default, default, default, default, true)
                .SetSearch(SearchFlags.FindFields)

                .AddString("string43", "string value 43, indexed", 199, default, default, default, default, true)
                .SetSearch(SearchFlags.FindFields)

                .AddString("string44", "string value 44, indexed", 199, default, default, default, default, true)
                .SetSearch(SearchFlags.FindFields)

                .AddString("string45", "string value 45, not indexed", 199, default)
                .SetSearch(SearchFlags.FindFields)

                .AddString("string46", "string value 46, not indexed", 199, default, default, default, default, default,
                    default)
                .SetSearch(SearchFlags.FindFields)

                .AddString("string47", "string value 47, not indexed", 199, default, default, default, default, default)
                .SetSearch(SearchFlags.FindFields)

                .AddString("string48", "string value 48, not indexed", 199, default, default, default, default)
                .SetSearch(SearchFlags.FindFields)

                .AddString("string49", "string value 49, not indexed", 199)
                .SetSearch(SearchFlags.FindFields);
        }
    }
}
