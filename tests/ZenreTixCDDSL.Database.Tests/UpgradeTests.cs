using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.PhysicalDatabase;
using ZenreTix.CD.DSL.V1.DatabaseModel;
using Xunit;

namespace ZenreTixCDDSL.Database.Tests;

public class UpgradeTests(UpgradedDatabase db) : IClassFixture<UpgradedDatabase>
{
    static string Tables(DatabaseModel model) => string.Join("\n", model.Tables.Select(t => t.Name.ToLowerInvariant() + ": " + string.Join(", ", t.Fields.Select(f => f.Name.ToLowerInvariant()))).Order());

    [Fact]
    public void AutoUpgradeOfAnEmptyDatabaseAppliesEveryStepOnce()
    {
        var dm = db.Management;
        Assert.Equal(DatabaseManagement.DatabaseContent.NoZenreTixDb, db.ContentBefore);
        Assert.Equal(db.PendingBefore.Count, db.Applied.Length);
        Assert.Equal(DatabaseManagement.DatabaseContent.ZenreTixCdd, dm.InspectDatabase());

        var read = dm.ReadDatabaseModel();
        Assert.False(dm.IsUpgradePending(read));
        Assert.Equal(Tables(ZenreTixCD.Tests.Steps.BuildModel(s => true, out _)), Tables(read));
        Assert.True(dm.IsDatabaseUnicode());

        // ZenreTix step 1's custom priming names the database its own central database.
        var travelCurrent = dm.ExecuteSelectAndCache("SELECT {travelcurrent.dbTag}, {travelcurrent.centralDbTag} FROM {travelcurrent}");
        Assert.Single(travelCurrent.Rows);
        Assert.Equal(32, ((string)travelCurrent.Rows[0][0]).Length);
        Assert.Equal(travelCurrent.Rows[0][0], travelCurrent.Rows[0][1]);
        // The priming files the steps name are imported, and the version rows written.
        Assert.Equal(1, dm.ExecuteScalar<int>("SELECT COUNT(*) FROM {FunctionRight} WHERE {FunctionRight.name} = {@name}", new { name = "define-new-tags" }));
        Assert.True(dm.ExecuteScalar<int>("SELECT COUNT(*) FROM {ProductVersion}") > 0);

        // A second upgrade finds nothing to do and leaves the stored model and version rows as they are.
        var versions = dm.ExecuteScalar<int>("SELECT COUNT(*) FROM {ProductVersion}");
        Assert.Empty(dm.AutoUpgrade(read));
        Assert.Equal(versions, dm.ExecuteScalar<int>("SELECT COUNT(*) FROM {ProductVersion}"));
        Assert.Equal(read.Serialize(), dm.ReadDatabaseModel().Serialize());

        dm.SaveDatabaseModel(read);
        Assert.Equal(read.Serialize(), dm.ReadDatabaseModel().Serialize());
        dm.TestPermissions();
        Assert.False(dm.VerifyTableExists("XYZZYTEST"));

        // A foreign key's unique: makes no index of its own: tickets share a customer and creator, a person
        // holds several interests, and only the unique index of the (person_id, pinterest_idx) pair refuses a repeat.
        const string interest = "INSERT INTO {personinterest} ({personinterest.personinterest_id}, {personinterest.person_id}, {personinterest.pinterest_idx}, {personinterest.registered}, " +
            "{personinterest.registered_associate_id}, {personinterest.updated}, {personinterest.updated_associate_id}, {personinterest.updatedCount}) VALUES ({@id}, 7, {@idx}, {@at}, 1, {@at}, 1, 0)";
        foreach (var id in new[] { 1, 2 })
        {
            dm.ExecuteNonQuery("INSERT INTO {ticket} ({ticket.id}, {ticket.cust_id}, {ticket.created_by}) VALUES ({@id}, 7, 1)", new { id });
            dm.ExecuteNonQuery(interest, new { id, idx = id, at = DateTime.UtcNow });
        }
        Assert.ThrowsAny<Exception>(() => dm.ExecuteNonQuery(interest, new { id = 3, idx = 1, at = DateTime.UtcNow }));
        // A traveller gets one replication file row per transmission.
        foreach (var id in new[] { 1, 2 })
            dm.ExecuteNonQuery("INSERT INTO {travelgeneratedtransaction} ({travelgeneratedtransaction.travelgeneratedtransaction_id}, {travelgeneratedtransaction.travel_id}, " +
                "{travelgeneratedtransaction.transmissionnumber}, {travelgeneratedtransaction.registered}, {travelgeneratedtransaction.registered_associate_id}, " +
                "{travelgeneratedtransaction.updated}, {travelgeneratedtransaction.updated_associate_id}, {travelgeneratedtransaction.updatedCount}) VALUES ({@id}, 7, {@id}, {@at}, 1, {@at}, 1, 0)",
                new { id, at = DateTime.UtcNow });

        dm.KillDatabase();
        Assert.Equal(DatabaseManagement.DatabaseContent.NoZenreTixDb, dm.InspectDatabase());
        Assert.False(dm.VerifyTableExists("contact"));
        // Without the sequence table no id can be reserved: the error reaches the caller, not an id 0.
        Assert.ThrowsAny<Exception>(() => dm.GetNextId("person"));
    }
}

public class DriverTests
{
    [Theory]
    [InlineData(DatabaseManagement.DbORACLE)]
    [InlineData(DatabaseManagement.DbSYBASE)]
    public void CreateConnectionReportsTheMissingDriver(string major)
    {
        var ex = Assert.Throws<SoDbException>(() => DbConnectionProvider.CreateConnection(major, ""));
        Assert.StartsWith("Unable to locate", ex.Message);
    }
}
