/*
 * Declares ext_datasource, the table of external datasources used to bring in customers and
 * companies. It holds connection settings (alias, type, host, port, path, credentials, init SQL,
 * Unix socket) and columns for a recurring update process: schedule, interval, counters, lock
 * time, duration and last error. Unlike the ExtApp tables, it sets CsDirectAccess instead of code
 * generation and replication flags, and it maps most snake_case columns to PascalCase legacy field
 * names.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database;

public partial class ZenreTix80
{
    /// <summary>
    /// Returns nothing: the whole schema is declared by the calls in the single builder chain
    /// below.
    /// </summary>
    private void CreateTableExtDatasource()
    {
        // The AddInt calls that pass default(bool?) give a null for that parameter and then a
        // number: 0 for database_type, flags and both update counters, and 24 for update_interval,
        // which its description counts in hours. The columns update_error_message and sql_init
        // pass int.MaxValue, the largest int, as their length.
        CreateTable("ext_datasource", "This table contains external datasources, used for databaseintegration of customers and companies.")
            .Legacy.SetTableNames("ext_datasource", "ExtDatasource")
            .TableProperties
                .CsDirectAccess()
            .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
                .Legacy.SetFieldNames("id", "ExtDatasourceId")
                .Legacy.SetFieldNames("id", "ExtDatasourceId")
            .AddString("name", "An alias for this datasource.", 64)
            .AddString("datatype", "An enum indicating the type/protocol for this datasource.", 32)
            .AddInt("database_type", "The database type (DbType).", default(bool?), 0)
                .Legacy.SetFieldNames("database_type", "DatabaseType")
            .AddString("dbname", "The name used for accessing the datasource.", 32)
            .AddString("hostname", "The hostname for accessing the datasource.", 255)
            .AddInt("port", "The port used for accessing the datasource.")
            .AddString("path", "Path to the datasource.", 255)
            .AddString("username", "The username used for authenticating against the datasource.", 64)
            .AddString("password", "The poassword used for authenticating against the datasource.", 64)
            .AddInt("flags", "Bitmask of flags.", default(bool?), 0)
            .AddDateTime("next_update", "Next time the update process starts").Legacy.SetFieldNames("next_update", "NextUpdate")
            .AddInt("update_interval", "Number of hours between each database update", default(bool?), 24)
                .Legacy.SetFieldNames("update_interval", "UpdateInterval")
            .AddInt("update_customer_count", "Number of customers updated so far", default(bool?), 0)
                .Legacy.SetFieldNames("update_customer_count", "UpdateCustomerCount")
            .AddInt("update_company_count", "Number of companies updated so far", default(bool?), 0)
                .Legacy.SetFieldNames("update_company_count", "UpdateCompanyCount")
            .AddDateTime("update_lock", "Lock to make sure not 2 updates are done simultaniously").Legacy.SetFieldNames("update_lock", "UpdateLock")
            .AddDateTime("last_update", "When did the last update occur?.").Legacy.SetFieldNames("last_update", "LastUpdate")
            .AddInt("update_completion_time", "The last update completion time in minutes.")
                .Legacy.SetFieldNames("update_completion_time", "UpdateCompletionTime")
            .AddString("update_error_message", "The last error message from datasource update.", int.MaxValue).Legacy.SetFieldNames("update_error_message", "UpdateErrorMessage")
            .AddDateTime("last_access", "The last time this datasource was accessed.").Legacy.SetFieldNames("last_access", "LastAccess")
            .AddString("sql_init", "The SQL init used for configure the server before fetching external data.", int.MaxValue).Legacy.SetFieldNames("sql_init", "SqlInit")
            .AddString("unix_socket", "Unix socket used with Mysql connections on Linux", 255).Legacy.SetFieldNames("unix_socket", "UnixSocket");
    }
}
