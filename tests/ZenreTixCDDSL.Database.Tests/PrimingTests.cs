/*
 * Imports .imp text through ImpFileImporter into the upgraded database shared by the collection,
 * then checks the stored rows with SQL whose {Table.field} placeholders name tables and fields.
 * Rows persist across tests, so each test uses its own abbrev3 values.
 */
using System.Text;
using ZenreTix.CD.DSL.PhysicalDatabase;
using ZenreTix.CD.DSL.V1.StepModel;
using Xunit;

namespace ZenreTixCDDSL.Database.Tests;

[Collection(UpgradedCollection.Name)]
public class PrimingTests(UpgradedDatabase db)
{
    /// <summary>
    /// Wraps text as one UTF-8 stream named test.imp.
    /// </summary>
    static ImpFileImporter.StreamInfo Imp(string text) => new() { Name = "test.imp", Stream = new MemoryStream(Encoding.UTF8.GetBytes(text)) };

    [Fact]
    public void ImpFileRowsAreInsertedWithTokensAndTheBuiltInFlag()
    {
        var dm = db.Management;
        // The highest existing id, read before the import.
        var before = dm.ExecuteScalar<int>("SELECT MAX({LanguageInfo.LanguageInfo_id}) FROM {LanguageInfo}");
        // A [Table] line opens a section, the ## line names its tab-separated columns, and a #name
        // in the key column creates a token bound to a newly reserved id. The same #name elsewhere
        // resolves to that id. isBuiltIn is given as 0 here.
        new ImpFileImporter(dm, dm.ReadDatabaseModel()).ImportFiles(new List<ImpFileImporter.StreamInfo> { Imp(
            "; a token names the new language row, the country link below refers to it\n" +
            "[LanguageInfo]\n##LanguageInfo_id\tdefaultLcid\tabbrev3\tabbrev2\tenglishName\tnativeName\tisBuiltIn\n" +
            "#klingon\t9991\tKLI\tKL\tKlingon\ttlhIngan Hol\t0\n" +
            "[LanguageInfoCountry]\n##LanguageInfoCountry_id\tlanguageId\tcountryId\tlcid\n0\t#klingon\t208\ttlh-kl\n") });

        var language = dm.ExecuteSelectAndCache("SELECT {LanguageInfo.LanguageInfo_id}, {LanguageInfo.isBuiltIn}, {LanguageInfo.nativeName} FROM {LanguageInfo} WHERE {LanguageInfo.abbrev3} = 'KLI'");
        Assert.Single(language.Rows);
        Assert.True(Convert.ToInt32(language.Rows[0][0]) > before);
        // The importer stores isBuiltIn as 1 even though the file gave 0.
        Assert.Equal(1, Convert.ToInt32(language.Rows[0][1]));
        Assert.Equal("tlhIngan Hol", language.Rows[0][2]);
        // The country row's languageId holds the id reserved for the token.
        Assert.Equal(language.Rows[0][0], dm.ExecuteScalar<int>("SELECT {LanguageInfoCountry.languageId} FROM {LanguageInfoCountry} WHERE {LanguageInfoCountry.lcid} = 'tlh-kl'"));
    }

    [Fact]
    public void SectionsOfATableContinueOneReservedKeyRangeAndATokenIsDefinedOnce()
    {
        var dm = db.Management;
        // {0} is both the token name and the abbrev3 value.
        var section = "[LanguageInfo]\n##LanguageInfo_id\tabbrev3\n#{0}\t{0}\n";
        new ImpFileImporter(dm, dm.ReadDatabaseModel()).ImportFiles(new List<ImpFileImporter.StreamInfo> { Imp(string.Format(section, "KA1")), Imp(string.Format(section, "KA2")) });
        var ids = dm.ExecuteSelectAndCache("SELECT {LanguageInfo.LanguageInfo_id} FROM {LanguageInfo} WHERE {LanguageInfo.abbrev3} IN ('KA1', 'KA2') ORDER BY {LanguageInfo.abbrev3}");
        // Two files with sections of the same table get consecutive ids, for example 500 and 501,
        // so the second continues the first's reserved range.
        Assert.Equal(Convert.ToInt32(ids.Rows[0][0]) + 1, Convert.ToInt32(ids.Rows[1][0]));

        // Defining #KA3 in a second row throws ArgumentException.
        Assert.Throws<ArgumentException>(() => new ImpFileImporter(dm, dm.ReadDatabaseModel()).ImportFiles(new List<ImpFileImporter.StreamInfo> { Imp(string.Format(section, "KA3") + "#KA3\tKA4\n") }));
    }

    [Fact]
    public void ImportedRowsCarryTheHashOfTheirSourceFields()
    {
        var dm = db.Management;
        var model = dm.ReadDatabaseModel();
        var table = model["LanguageInfo"];
        // Only the in-memory model passed to the importer is changed: englishName feeds the hash
        // and nativeName stores it.
        table["englishName"].Hash = HashFlags.HashSource;
        table["nativeName"].Hash = HashFlags.Include;
        new ImpFileImporter(dm, model).ImportFiles(new List<ImpFileImporter.StreamInfo> { Imp("[LanguageInfo]\n##LanguageInfo_id\tabbrev3\tenglishName\n0\tHSH\tHashish\n") });

        var row = dm.GetTableRow(model, "LanguageInfo", "{LanguageInfo.abbrev3} = 'HSH'", null);
        var fields = table.PhysicalFields.ToList();
        var values = fields.Select(f => row[f.Name]).ToArray();
        // The hash is keyed by the central database tag.
        var calculator = new ImpHashCalculator(dm.ExecuteScalar<string>("SELECT {travelcurrent.centralDbTag} FROM {travelcurrent}"), table);
        var hash = (string)row["nativeName"];
        Assert.StartsWith("7H:", hash);
        // SetHashField recomputes from the row values and writes the result into the array at
        // HashFieldIndex.
        Assert.Equal(hash, calculator.SetHashField(values));
        Assert.Equal(hash, values[calculator.HashFieldIndex]);

        // abbrev3 is not a hash source, so changing it keeps the hash; changing englishName gives
        // a different hash.
        values[fields.IndexOf(table["abbrev3"])] = "XXX";
        Assert.Equal(hash, calculator.SetHashField(values));
        values[fields.IndexOf(table["englishName"])] = "Other";
        Assert.NotEqual(hash, calculator.SetHashField(values));
    }

    [Fact]
    public void ImpFromParameterInAStepsCustomPrimingImportsItsRows()
    {
        // ZenreTix step 69 primes the Danish zip code 4305 Orø through ImpFromParameter.
        var city = db.Management.ExecuteSelectAndCache("SELECT {ZipToCity.ZipToCity_id}, {ZipToCity.country_id} FROM {ZipToCity} WHERE {ZipToCity.zipcode} = '4305'");
        // The step's priming stored exactly one row for zip 4305, with a reserved id and country
        // 208.
        Assert.Single(city.Rows);
        Assert.True(Convert.ToInt32(city.Rows[0][0]) > 0);
        Assert.Equal(208, Convert.ToInt32(city.Rows[0][1]));
    }
}
