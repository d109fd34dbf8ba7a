/*
 * Runs a statement whose placeholder {@newAddressLayout} appears three times through
 * DatabaseManagement for Sybase and Oracle. The connection executes nothing and only records the
 * command text and parameters it is given.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using ZenreTix.CD.DSL.PhysicalDatabase;
using Xunit;

namespace ZenreTixCD.Tests;

public class BindingTests
{
    // The statement of ZenreTix step 26's priming, which names {@newAddressLayout} three times.
    const string Sql = "UPDATE {country} SET {country.addressLayout} = {@newAddressLayout}, {country.addressLayoutDomestic} = {@newAddressLayout}, {country.addressLayoutForeign} = {@newAddressLayout} WHERE {country.country_id} = {@countryid} AND {country.addressLayout} = {@oldAddressLayout}";

    [Fact]
    public void PlaceholderUsedThriceReachesOracleAndSybaseWithAValueForEveryMarker()
    {
        // The property names of the anonymous object match the {@name} placeholders in Sql.
        var values = new { countryid = 246, oldAddressLayout = 1, newAddressLayout = 4 };
        var sybase = new RecordingConnection();
        DatabaseManagement.CreateInstance("SYBASE", "", "", sybase).ExecuteNonQuery(Sql, values);
        // Sybase binds by position, so each of the five markers needs its own parameter in text
        // order: newAddressLayout 4 three times, then countryid 246 and oldAddressLayout 1.
        Assert.Equal(5, sybase.Command.CommandText.Count(c => c == '?'));
        Assert.Equal(new object[] { 4, 4, 4, 246, 1 }, sybase.Command.Parameters.Cast<DbParameter>().Select(p => p.Value));

        var oracle = new RecordingConnection();
        DatabaseManagement.CreateInstance("ORACLE", "", "", oracle).ExecuteNonQuery(Sql, values);
        // Oracle binds by name, so each name is bound once, in order of first use, and the three
        // :newAddressLayout markers share one parameter.
        Assert.True(oracle.Command.BindByName);
        Assert.Contains(":newAddressLayout, ", oracle.Command.CommandText);
        Assert.Equal(new[] { "newAddressLayout", "countryid", "oldAddressLayout" }, oracle.Command.Parameters.Cast<DbParameter>().Select(p => p.ParameterName));
    }

    /// <summary>
    /// State always reports Open, and every CreateCommand returns the same Command, so the test can
    /// read it after the call.
    /// </summary>
    class RecordingConnection : DbConnection
    {
        public readonly RecordingCommand Command = new();
        public override string ConnectionString { get; set; } = "";
        public override string Database => "";
        public override string DataSource => "";
        public override string ServerVersion => "";
        public override ConnectionState State => ConnectionState.Open;
        public override void ChangeDatabase(string databaseName) { }
        public override void Close() { }
        public override void Open() { }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => throw new NotSupportedException();
        protected override DbCommand CreateDbCommand() => Command;
    }

    /// <summary>Records the text and parameters it is given; BindByName stands for the Oracle driver's property.</summary>
    class RecordingCommand : DbCommand
    {
        /// <summary>
        /// The SqlCommand's collection gives the recording command real parameter objects without
        /// any database.
        /// </summary>
        readonly SqlCommand holder = new(); // only holds the parameters
        public bool BindByName { get; set; }
        public override string CommandText { get; set; } = "";
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get; set; }
        protected override DbParameterCollection DbParameterCollection => holder.Parameters;
        protected override DbTransaction DbTransaction { get; set; }
        public override void Cancel() { }
        /// <summary>
        /// Reports one affected row without running anything.
        /// </summary>
        public override int ExecuteNonQuery() => 1;
        public override object ExecuteScalar() => null;
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() => holder.CreateParameter();
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => throw new NotSupportedException();
    }
}
