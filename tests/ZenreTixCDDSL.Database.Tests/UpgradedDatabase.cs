using System.Data;
using MssqlOnPostgres;
using Npgsql;
using ZenreTix.CD.DSL.PhysicalDatabase;
using ZenreTix.CD.DSL.V1.DatabaseModel;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTixCDDSL.Database.Tests;

/// <summary>
/// A database of its own on the PostgreSQL server (PGCONNECTION), opened as MSSQL through the
/// engine's driver seam and the stand-in connection, and upgraded by AutoUpgrade with every
/// ZenreTix step in the build; dropped at the end.
/// </summary>
public sealed class UpgradedDatabase : IDisposable
{
    public const string Prefix = "dbo";
    public string Name { get; } = "zt_test_" + Guid.NewGuid().ToString("N")[..12];
    public IDbConnection Connection { get; }
    public DatabaseManagement Management { get; }
    public DatabaseManagement.DatabaseContent ContentBefore { get; }
    public List<DictionaryStep> PendingBefore { get; }
    public DatabaseModel Model { get; } = new();
    public DictionaryStepInfo[] Applied { get; }

    public UpgradedDatabase()
    {
        System.Reflection.Assembly.Load("ZenreTixCD"); // StepLocator looks in the loaded assemblies
        Admin($"CREATE DATABASE {Name}");
        Connection = Open(Name);
        Management = DatabaseManagement.CreateInstance(DatabaseManagement.DbMSSQL, "", Prefix, Connection);
        ContentBefore = Management.InspectDatabase();
        PendingBefore = Management.PendingUpgrades(Model);
        Applied = Management.AutoUpgrade(Model);
    }

    /// <summary>Opens the named database as MSSQL through the engine's driver seam and the stand-in.</summary>
    public static IDbConnection Open(string database) => DbConnectionProvider.GetConnection("Database=" + database, DatabaseManagement.DbMSSQL, "",
        typeof(MssqlConnection).Assembly.Location, typeof(MssqlConnection).FullName);

    public static void Admin(string sql)
    {
        var server = new NpgsqlConnectionStringBuilder(Environment.GetEnvironmentVariable("PGCONNECTION") ?? MssqlConnection.DefaultServer) { Database = "postgres" };
        using var connection = new NpgsqlConnection(server.ConnectionString);
        connection.Open();
        using var command = new NpgsqlCommand(sql, connection);
        command.ExecuteNonQuery();
    }

    public void Dispose()
    {
        DbConnectionProvider.CloseAndClearConnection(Connection);
        Admin($"DROP DATABASE IF EXISTS {Name} WITH (FORCE)");
    }
}

/// <summary>The test classes that share one upgraded database.</summary>
[Xunit.CollectionDefinition(Name)]
public class UpgradedCollection : Xunit.ICollectionFixture<UpgradedDatabase>
{
    public const string Name = "Upgraded database";
}
