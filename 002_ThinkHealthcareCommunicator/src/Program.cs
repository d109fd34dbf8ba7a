/*
 * Runs the communicator as a child process. It reads the one configuration line, applies the log
 * level and optionally watches the parent process. It then connects the ThinkHealthcareClient and
 * dispatches commands from standard input until cancelled. The static _cts is shared by the main
 * loop, the parent watchdog and the Ctrl+C handler, and each of them ends the process through
 * Exit.
 */
using System.Diagnostics;
using System.Timers;

namespace ThinkHealthcareCommunicator;

internal static class Program
{
    private static readonly CancellationTokenSource _cts = new CancellationTokenSource();
    
    [STAThread]
    public static void Main(string[] args)
    {
        Console.CancelKeyPress += ConsoleOnCancelKeyPress;

        var bubble = new BubbleCommunicator(BubbleCommunicator.LogLevel.Info);
        
        bubble.Log("Starting ThinkHealthcare Communicator", BubbleCommunicator.LogLevel.Info);
        
        var config = bubble.ReadConfig();
        // Any other value leaves the level at Info, which was set when the communicator was
        // created.
        switch (config.LogLevel)
        {
            case "debug":
                bubble.SetLogLevel(BubbleCommunicator.LogLevel.Debug);
                break;
            case "info":
                bubble.SetLogLevel(BubbleCommunicator.LogLevel.Info);
                break;
            case "warning":
                bubble.SetLogLevel(BubbleCommunicator.LogLevel.Warning);
                break;
            case "error":
                bubble.SetLogLevel(BubbleCommunicator.LogLevel.Error);
                break;
        }

        // A pid of 0 or less turns the watchdog off, including the default -1 used when the
        // configuration has no pid.
        if (config.ParentPid > 0)
        {
            bubble.Log($"Monitoring parent process: {config.ParentPid}", BubbleCommunicator.LogLevel.Info);
            var timer = new System.Timers.Timer()
            {
                AutoReset = true,
                Interval = 1000
            };
            timer.Elapsed += (_, _) =>
            {
                // GetProcessById throws when no process has that id, so a vanished parent and an
                // exited one both reach the catch and close the communicator.
                try
                {
                    Process parentProcess = Process.GetProcessById(config.ParentPid);
                    if (parentProcess.HasExited)
                        throw new Exception("Parent process has exited.");
                }
                catch (Exception e)
                {
                    // The timer auto-resets every 1000 ms, so it is stopped first to keep later
                    // ticks from repeating the shutdown.
                    timer.Stop();
                    bubble.Log("Missing parent process, closing communicator: " + e.Message, BubbleCommunicator.LogLevel.Info);
                    Exit();
                }
            };
            timer.Start();
        }
        
        bubble.Log("Connecting to ThinkHealthcare", BubbleCommunicator.LogLevel.Info);
        var thinkHealthcareClient = new ThinkHealthcareClient(bubble);
        thinkHealthcareClient.Connect(_cts.Token, config.Ip, config.OrganisationId, config.SupplierId, config.ApiUsername, config.ApiPassword);
        
        while (!_cts.Token.IsCancellationRequested)
        {
            try
            {
                // Blocks on the async read; a null command, such as a blank line, just loops
                // again, and end of input comes back as "exit".
                var command = bubble.ReadFromBubble(_cts.Token).Result;

                if (command != null)
                {
                    // Only "exit", "query" and "swap_patient" are handled; any other command name
                    // is read and ignored.
                    if (command.Command == "exit")
                    {
                        bubble.Log("ThinkHealthcare Communicator exiting...", BubbleCommunicator.LogLevel.Info);
                        Exit();
                    }
                    else if (command.Command == "query")
                    {
                        // A payload without a "query" key throws here, and the catch below logs it
                        // while the loop keeps running.
                        var query = command.Payload["query"]!.ToString();
                        thinkHealthcareClient.Query(query, command.Id);
                    }
                    else if (command.Command == "swap_patient")
                    {
                        var patientId = command.Payload["patient_id"]!.ToString();
                        thinkHealthcareClient.SwapPatient(patientId, command.Id);
                    }
                }
            }
            catch (Exception e)
            {
                // Failures from the blocking .Result call arrive wrapped in an AggregateException,
                // and so does cancellation of the read. They are logged and the loop continues.
                bubble.Log("Error parsing command: " + e.Message, BubbleCommunicator.LogLevel.Info);
            }
        }
        thinkHealthcareClient.Disconnect();
    }

    private static void ConsoleOnCancelKeyPress(object? sender, ConsoleCancelEventArgs e)
    {
        Exit();
    }

    /// <summary>
    /// Cancels the shared token before Environment.Exit(0) ends the whole process, whichever thread
    /// calls it.
    /// </summary>
    private static void Exit()
    {
        _cts.Cancel();
        Environment.Exit(0);
    }
}
