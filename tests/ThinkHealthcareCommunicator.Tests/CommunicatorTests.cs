/*
 * Drives ThinkHealthcareClient and BubbleCommunicator in-process by swapping Console input and
 * output, then parses each written line as a JSON message with a cmd and a payload. Replies are
 * picked out by cmd and log lines by message text. Connect attempts get a short cancellation so a
 * failed logon does not hold a test. The last test starts the built program as its own process and
 * talks to it over redirected standard input and output.
 */
using System.Diagnostics;
using Newtonsoft.Json.Linq;
using ThinkHealthcareCommunicator;
using Xunit;

namespace ThinkHealthcareCommunicator.Tests;

// Console is process-wide, so every test that redirects it lives in this one class (run serially).
// The EMIS host is the stand-in in stubs/EmisWeb with its data file EmisWebData.xml.
public class CommunicatorTests
{
    /// <summary>
    /// Both Console streams are restored in finally, so a throwing action cannot leave later tests
    /// writing into this buffer. The output is split on '\n' with empty entries dropped, and every
    /// remaining line must parse as a JSON object or JObject.Parse throws.
    /// </summary>
    private static List<JObject> Run(string input, Action action)
    {
        var output = new StringWriter();
        var (stdin, stdout) = (Console.In, Console.Out);
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        try { action(); }
        finally { Console.SetIn(stdin); Console.SetOut(stdout); }
        return output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(JObject.Parse).ToList();
    }

    /// <summary>
    /// Single throws unless exactly one line carries this cmd, so each use also asserts that one
    /// reply was sent.
    /// </summary>
    private static JObject Reply(List<JObject> lines, string cmd) => (JObject)lines.Single(l => (string?)l["cmd"] == cmd);
    /// <summary>
    /// Only "log" lines are searched, by substring of payload.message.
    /// </summary>
    private static bool Logged(List<JObject> lines, string text) => lines.Any(l => (string?)l["cmd"] == "log" && l["payload"]!["message"]!.ToString().Contains(text));

    private static List<JObject> Connect(ThinkHealthcareClient client, string organisation, string supplier, string user, string password)
    {
        // Cancelled soon, so a failed attempt ends its 60 second retry wait at once.
        using var cts = new CancellationTokenSource(500);
        // The input is empty; the host is always "localhost".
        return Run("", () => client.Connect(cts.Token, "localhost", organisation, supplier, user, password));
    }

    /// <summary>
    /// The Debug level keeps debug-level log messages in the output, where Logged can find them.
    /// </summary>
    private static ThinkHealthcareClient Client() => new(new BubbleCommunicator(BubbleCommunicator.LogLevel.Debug));

    [Fact]
    public void ReadConfigSkipsBadLinesAndLogDropsLowerLevels()
    {
        // At Info level, the "Error parsing config" messages must be logged at Info or above to be
        // counted below.
        var bubble = new BubbleCommunicator(BubbleCommunicator.LogLevel.Info);
        (int, string, string, string, string, string, string) config = default;
        var lines = Run("not json\n{\"pid\":\"x\"}\n{\"pid\":42,\"log_level\":\"debug\",\"organisation_id\":\"A12345\",\"api_username\":\"dr.jones\"}\n",
            () => config = bubble.ReadConfig());
        Assert.Equal(2, lines.Count(l => l["payload"]!["message"]!.ToString().StartsWith("Error parsing config")));
        Assert.Equal((42, "debug", "127.0.0.1", "", "A12345", "dr.jones", ""), config);

        // With the level raised to Warning, Log at its default level writes nothing and the Error
        // message is kept, leaving one line.
        bubble.SetLogLevel(BubbleCommunicator.LogLevel.Warning);
        Assert.Single(Run("", () => { bubble.Log("dropped"); bubble.Log("kept", BubbleCommunicator.LogLevel.Error); }));
    }

    [Fact]
    public void ConnectLogsOnWithCredentialsOrAutomatically()
    {
        var client = Client();
        var payload = Reply(Connect(client, "A12345", "THINK01", "dr.jones", "Surgery1"), "connect")["payload"]!;
        Assert.True((bool)payload["success"]!);
        Assert.Equal("A12345", (string?)payload["emis_cust_no"]);
        Assert.True(client.IsConnected);

        // Empty user and password take the automatic logon path, which is logged, and still
        // succeed.
        var lines = Connect(Client(), "B67890", "THINK02", "", "");
        Assert.True(Logged(lines, "auto logon"));
        Assert.True((bool)Reply(lines, "connect")["payload"]!["success"]!);
    }

    [Fact]
    public void ConnectFailuresReplyAndRetry()
    {
        // A wrong password replies with the error and schedules the 60 second retry, which the 500
        // ms cancellation ends.
        var lines = Connect(Client(), "A12345", "THINK01", "dr.jones", "wrong");
        Assert.Equal("Invalid username or password", (string?)Reply(lines, "connect")["payload"]!["error"]);
        Assert.True(Logged(lines, "trying to reconnect in 60 seconds"));

        // The credentials are valid but supplier THINK02 is refused for organisation A12345.
        var payload = Reply(Connect(Client(), "A12345", "THINK02", "dr.jones", "Surgery1"), "connect")["payload"]!;
        Assert.False((bool)payload["success"]!);
        Assert.Contains("not enabled", (string?)payload["error"]);
    }

    [Fact]
    public void QueryRepliesWithMatchingRowsOrTheError()
    {
        var client = Client();
        Connect(client, "A12345", "THINK01", "dr.jones", "Surgery1");
        // response_id echoes the id passed to Query; the rows matching "smith" come back as Jane,
        // then John.
        var reply = Reply(Run("", () => client.Query("smith", 42)), "query");
        Assert.Equal(42, (long)reply["response_id"]!);
        Assert.Equal(new[] { "Jane", "John" }, reply["payload"]!["results"]!.Select(r => (string?)r["name_forenames"]));

        var notLoggedOn = Client();
        Connect(notLoggedOn, "A12345", "THINK01", "dr.jones", "wrong");
        Assert.Equal("Session is not valid", (string?)Reply(Run("", () => notLoggedOn.Query("smith", 1)), "query")["payload"]!["error"]);
        Assert.False((bool)Reply(Run("", () => Client().Query("smith", 2)), "query")["payload"]!["success"]!);
    }

    [Fact]
    public void SwapPatientRepliesSuccessOrError()
    {
        var client = Client();
        Connect(client, "A12345", "THINK01", "dr.jones", "Surgery1");
        Assert.True((bool)Reply(Run("", () => client.SwapPatient("1003", 7)), "swap_patient")["payload"]!["success"]!);
        // An unknown patient id still echoes the response id, with an error naming the id.
        var reply = Reply(Run("", () => client.SwapPatient("2001", 8)), "swap_patient");
        Assert.Equal(8, (long)reply["response_id"]!);
        Assert.Equal("Patient '2001' not found", (string?)reply["payload"]!["error"]);
    }

    [Fact]
    public void ProgramLogsABadCommandAndExitsOnExit()
    {
        // Only stdin and stdout are redirected; the program reads its config from its first input
        // line.
        var start = new ProcessStartInfo("dotnet", typeof(BubbleCommand).Assembly.Location)
        {
            RedirectStandardInput = true, RedirectStandardOutput = true
        };
        using var program = Process.Start(start)!;
        // The query with an empty payload is rejected with a log line and no reply, so the only
        // query reply is for id 6.
        program.StandardInput.Write("{\"organisation_id\":\"B67890\",\"supplier_id\":\"THINK02\"}\n"
            + "{\"cmd\":\"query\",\"payload\":{},\"id\":5}\n{\"cmd\":\"query\",\"payload\":{\"query\":\"brown\"},\"id\":6}\n{\"cmd\":\"exit\",\"payload\":{}}\n");
        program.StandardInput.Flush();
        // ReadToEnd returns only when the program closes its output, normally when it exits after
        // "exit".
        var lines = program.StandardOutput.ReadToEnd().Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(JObject.Parse).ToList();
        Assert.True(program.WaitForExit(10000));
        Assert.True(Logged(lines, "Error parsing command"));
        Assert.Equal(6, (long)Reply(lines, "query")["response_id"]!);
        Assert.True(Logged(lines, "exiting"));

        // Closed standard input ends the program as "exit" does.
        using var closed = Process.Start(start)!;
        closed.StandardInput.Write("{\"organisation_id\":\"B67890\",\"supplier_id\":\"THINK02\"}\n");
        closed.StandardInput.Close();
        // The program is killed on timeout so no process outlives the failing assert.
        var exited = closed.WaitForExit(10000);
        if (!exited) closed.Kill();
        Assert.True(exited);
    }
}
