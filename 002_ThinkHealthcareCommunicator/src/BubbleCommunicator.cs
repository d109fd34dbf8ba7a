/*
 * Handles this process's side of a line-based JSON protocol over standard input and output. Log
 * messages and outgoing commands are each written as one compact JSON line, and incoming lines are
 * parsed into BubbleCommand objects. Startup reads a single configuration line first, and
 * ReadFromBubble is then called repeatedly for commands. Log filters messages by the level held in
 * _logLevel, which SetLogLevel changes once the configuration is known.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ThinkHealthcareCommunicator;

public class BubbleCommunicator
{
    public enum LogLevel
    {
        Debug,
        Info,
        Warning,
        Error
    }
    
    /// <summary>
    /// Levels compare by enum order, with Debug lowest and Error highest, so this is the lowest
    /// level that Log still writes.
    /// </summary>
    private LogLevel _logLevel = LogLevel.Info;
    
    public BubbleCommunicator(LogLevel logLevel)
    {
        _logLevel = logLevel;
    }
    
    public void SetLogLevel(LogLevel logLevel)
    {
        _logLevel = logLevel;
    }
    
    public (int ParentPid, string LogLevel, string Ip, string SupplierId, string OrganisationId, string ApiUsername, string ApiPassword) ReadConfig()
    {
        // Keeps reading lines until one parses. A malformed line, or a value that cannot convert,
        // such as a non-numeric pid, is logged as an error and the next line is read.
        while (true)
        {
            try
            {
                var line = Console.ReadLine();
                var obj = JObject.Parse(line!);

                // These defaults are kept for any key that is absent. A pid of -1 makes Program
                // skip parent monitoring, because it only watches pids above 0.
                var parentPid = -1;
                var logLevel = "info";
                var ip = "127.0.0.1";
                var supplierId = "";
                var organisationId = "";
                var apiUsername = "";
                var apiPassword = "";

                if (obj.ContainsKey("pid"))
                {
                    parentPid = obj["pid"]!.ToObject<int>();
                }

                if (obj.ContainsKey("log_level"))
                {
                    logLevel = obj["log_level"]!.ToString();
                }

                if (obj.ContainsKey("ip"))
                {
                    ip = obj["ip"]!.ToString();
                }

                if (obj.ContainsKey("supplier_id"))
                {
                    supplierId = obj["supplier_id"]!.ToString();
                }

                if (obj.ContainsKey("organisation_id"))
                {
                    organisationId = obj["organisation_id"]!.ToString();
                }

                if (obj.ContainsKey("api_username"))
                {
                    apiUsername = obj["api_username"]!.ToString();
                }

                if (obj.ContainsKey("api_password"))
                {
                    apiPassword = obj["api_password"]!.ToString();
                }

                return (parentPid, logLevel, ip, supplierId, organisationId, apiUsername, apiPassword);
            }
            catch (Exception e)
            {
                Log("Error parsing config: " + e.Message, LogLevel.Error);
            }
        }
    }

    public void Log(string message, LogLevel logLevel = LogLevel.Info)
    {
        var payload = new JObject();
        payload["message"] = message;

        // Skip logging if the log level is lower than the current log level
        if (logLevel < _logLevel)
        {
            return;
        }

        switch (logLevel)
        {
            case LogLevel.Debug:
                payload["level"] = "debug";
                break;
            case LogLevel.Info:
                payload["level"] = "info";
                break;
            case LogLevel.Warning:
                payload["level"] = "warning";
                break;
            case LogLevel.Error:
                payload["level"] = "error";
                break;
        }

        // Written as {"cmd":"log","payload":{"message":...,"level":...}} on a single line,
        // matching the one-object-per-line input this class reads.
        Console.WriteLine(new JObject
        {
            { "cmd", "log" },
            { "payload", payload }
        }.ToString(Formatting.None));
    }

    public void Send(BubbleCommand command)
    {
        // A null ResponseId is written as a JSON null, not left out.
        Console.WriteLine(new JObject
        {
            ["cmd"] = command.Command,
            ["payload"] = command.Payload,
            ["id"] = command.Id,
            ["response_id"] = command.ResponseId
        }.ToString(Formatting.None));
    }

    /// <summary>
    /// Returns null for a blank line or a line that fails to parse, so callers can keep looping;
    /// end of input returns an "exit" command.
    /// </summary>
    public async Task<BubbleCommand?> ReadFromBubble(CancellationToken ct)
    {
        var l = await Console.In.ReadLineAsync(ct);
        // End of input: no command can follow, so it is read as "exit".
        if (l == null)
        {
            return new BubbleCommand("exit", new JObject());
        }
        if (string.IsNullOrWhiteSpace(l))
        {
            return null;
        }

        try
        {
            return BubbleCommand.Parse(l);
        }
        catch (Exception ex)
        {
            // Parse failures are logged at Info level and yield null, so one bad line does not
            // stop the caller's read loop.
            Log($"Error while parsing Bubble command: {ex}", LogLevel.Info);
        }

        return null;
    }
}
