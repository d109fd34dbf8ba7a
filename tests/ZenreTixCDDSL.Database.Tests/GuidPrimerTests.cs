/*
 * Checks that GuidPrimer fills both GUID fields of two ejscript rows with distinct 32-digit
 * lowercase hex values, replacing the 'a' and 'b' already in unique_identifier.
 */
using System.Data;
using ZenreTix.CD.DSL.Implementation.CustomPriming;
using Xunit;

namespace ZenreTixCDDSL.Database.Tests;

[Collection(UpgradedCollection.Name)]
public class GuidPrimerTests(UpgradedDatabase db)
{
    [Fact]
    public void EveryRowGetsItsOwnGuidInEachField()
    {
        var dm = db.Management;
        dm.ExecuteNonQuery("INSERT INTO {ejscript} ({ejscript.id}, {ejscript.unique_identifier}) VALUES (9001, 'a')");
        dm.ExecuteNonQuery("INSERT INTO {ejscript} ({ejscript.id}, {ejscript.unique_identifier}) VALUES (9002, 'b')");

        new GuidPrimer(dm.ExecuteNonQuery, dm.ExecuteSelectAndCache).InitializeGuidsInTable("ejscript", "id", "unique_identifier", "access_key");

        var guids = dm.ExecuteSelectAndCache("SELECT {ejscript.unique_identifier}, {ejscript.access_key} FROM {ejscript} WHERE {ejscript.id} IN (9001, 9002)")
            .Rows.Cast<DataRow>().SelectMany(r => r.ItemArray).Cast<string>().ToList();
        Assert.Equal(4, guids.Count);
        // Four values across two rows and two fields, none repeated, so no value is shared between
        // a row's fields or between the rows.
        Assert.All(guids, g => Assert.Matches("^[0-9a-f]{32}$", g));
        Assert.Equal(4, guids.Distinct().Count());
    }
}
