/*
 * Copies the upgraded database into a newly created one with DatabaseCopier, then compares the
 * stored model and two tables. The first copy is compared as it is, the second with the
 * LanguageInfo names scrambled. Two languages are imported beforehand so that table has rows of
 * its own. The target is closed and dropped in finally, even when an assertion fails.
 */
using System.Data;
using ZenreTix.CD.DSL.ImportExport;
using ZenreTix.CD.DSL.PhysicalDatabase;
using ZenreTix.CD.DSL.V1.DatabaseModel;
using Xunit;

namespace ZenreTixCDDSL.Database.Tests;

[Collection(UpgradedCollection.Name)]
public class CopyTests(UpgradedDatabase db)
{
    /// <summary>
    /// Each row becomes its array of values, so whole result sets compare with Assert.Equal.
    /// </summary>
    static List<object[]> Rows(DatabaseManagement dm, string sql) => dm.ExecuteSelectAndCache(sql).Rows.Cast<DataRow>().Select(r => r.ItemArray).ToList();

    /// <summary>
    /// Both queries order by key so that source and copy rows line up one to one.
    /// </summary>
    const string Languages = "SELECT {LanguageInfo.LanguageInfo_id}, {LanguageInfo.abbrev3}, {LanguageInfo.englishName} FROM {LanguageInfo} ORDER BY {LanguageInfo.LanguageInfo_id}";
    const string Cities = "SELECT {ZipToCity.ZipToCity_id}, {ZipToCity.city} FROM {ZipToCity} ORDER BY {ZipToCity.ZipToCity_id}";

    [Fact]
    public void CopyFillsAnotherDatabaseAsItIsOrAnonymized()
    {
        var name = "zt_copy_" + Guid.NewGuid().ToString("N")[..12];
        UpgradedDatabase.Admin($"CREATE DATABASE {name}");
        var target = UpgradedDatabase.Open(name);
        try
        {
            var source = db.Management;
            new ImpFileImporter(source, source.ReadDatabaseModel()).ImportFiles(new List<ImpFileImporter.StreamInfo> { new() { Name = "copy.imp", Stream = new MemoryStream(
                "[LanguageInfo]\n##LanguageInfo_id\tabbrev3\tenglishName\n0\tCP1\tCopied Language\n0\tCP2\tAnother One\n"u8.ToArray()) } });
            DatabaseCopier.Copy(db.Connection, UpgradedDatabase.Prefix, target, UpgradedDatabase.Prefix);
            // The copy is opened with the same table prefix the source uses.
            var copy = DatabaseManagement.CreateInstance(UpgradedDatabase.Prefix, target);
            Assert.Equal(source.ReadDatabaseModel().Serialize(), copy.ReadDatabaseModel().Serialize());
            Assert.Equal(Rows(source, Languages), Rows(copy, Languages));
            Assert.Equal(Rows(source, Cities), Rows(copy, Cities));

            // A second copy replaces the first; the modifier scrambles the languages' names but not their abbreviations.
            var anonymizer = new AnonymizingModifier("abbrev3");
            // The modifier map is keyed by the lowercase table name; abbrev3 is the field the
            // AnonymizingModifier is given to keep.
            DatabaseCopier.Copy(db.Connection, UpgradedDatabase.Prefix, target, UpgradedDatabase.Prefix, modifiers: new() { ["languageinfo"] = anonymizer.ScrambleRow });
            var original = Rows(source, Languages);
            var scrambled = Rows(copy, Languages);
            // Keys and abbreviations match, each name keeps its length, and the names as a whole
            // differ; ZipToCity, which has no modifier, copies unchanged.
            Assert.Equal(original.Select(r => (r[0], r[1])), scrambled.Select(r => (r[0], r[1])));
            Assert.Equal(original.Select(r => ((string)r[2]).Length), scrambled.Select(r => ((string)r[2]).Length));
            Assert.NotEqual(original.Select(r => r[2]), scrambled.Select(r => r[2]));
            Assert.Equal(Rows(source, Cities), Rows(copy, Cities));
        }
        finally
        {
            DbConnectionProvider.CloseAndClearConnection(target);
            UpgradedDatabase.Admin($"DROP DATABASE IF EXISTS {name} WITH (FORCE)");
        }
    }
}
