/*
 * Runs the contact exporter on XML files from the folder named by DATEV_SDD_DATA_DIR and checks
 * the JSON lines it prints. Each test sends Console.Out to a StringWriter and restores it in a
 * finally block, because the console writer and the environment variable are shared by the whole
 * process.
 */
using Newtonsoft.Json.Linq;
using Xunit;

namespace DatevContactExporter.Tests;

public class AddressLoaderTests
{
    [Fact]
    public void DumpWritesActiveContactsThenInstitutions()
    {
        // The Data folder copied beside the test assembly holds the collection files this run
        // reads.
        Environment.SetEnvironmentVariable("DATEV_SDD_DATA_DIR", Path.Combine(AppContext.BaseDirectory, "Data"));
        var output = new StringWriter();
        var stdout = Console.Out;
        Console.SetOut(output);
        try { AddressLoader.Dump(); }
        finally { Console.SetOut(stdout); }

        // Only lines whose type is "record" are compared, so other lines the loader prints do not
        // count.
        var records = output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries)
            .Select(JObject.Parse).Where(o => (string?)o["type"] == "record").ToList();

        Assert.Equal(2, records.Count);
        // Compared as unindented JSON, so property order and the explicit nulls for a missing
        // label or address part must match exactly.
        Assert.Equal("""{"type":"record","source":"ssd","id":"7","name":"Eva Test","com":[{"type":"phone","number":"0911 42","label":"mobil"}],"addresses":[{"type":"Hausanschrift","address":"Weg 2","zipcode":"90000","city":"Fürth","country":"D"}]}""",
            records[0].ToString(Newtonsoft.Json.Formatting.None));
        Assert.Equal("""{"type":"record","source":"institutions","id":"I1","name":"Kasse","com":[{"type":"email","email":"kasse@test.example","label":null}],"addresses":[{"type":"Postfach","address":null,"zipcode":"10000","city":null,"country":null}]}""",
            records[1].ToString(Newtonsoft.Json.Formatting.None));
    }

    [Fact]
    public void ANonNumericMediumEndsTheRunWithTheErrorLogged()
    {
        var folder = Directory.CreateTempSubdirectory().FullName;
        File.WriteAllText(Path.Combine(folder, "Datev.Sdd.Contract.Browse.1.2.xml"),
            """<KontaktDetails><KontaktDetail ID="9" Status="1"><Kontakt><Langname>X</Langname><Kommunikationen><Kommunikation><Medium>E-Mail</Medium><Nummer>x@y</Nummer></Kommunikation></Kommunikationen></Kontakt></KontaktDetail></KontaktDetails>""");
        Environment.SetEnvironmentVariable("DATEV_SDD_DATA_DIR", folder);
        var output = new StringWriter();
        var stdout = Console.Out;
        Console.SetOut(output);
        // The assembly's entry point is called with an empty argument array, so the whole program
        // runs, including its error handling, and not only Dump.
        try { typeof(AddressLoader).Assembly.EntryPoint!.Invoke(null, new object[] { Array.Empty<string>() }); }
        finally { Console.SetOut(stdout); Environment.SetEnvironmentVariable("DATEV_SDD_DATA_DIR", null); }

        // The run must log the error and stop before its finish line and before printing any
        // record.
        Assert.Contains("Error while dumping contacts", output.ToString());
        Assert.DoesNotContain("Finished DatevContactExporter.", output.ToString());
        Assert.DoesNotContain("\"type\":\"record\"", output.ToString());
    }
}
