/*
 * Entry point that runs both dumps in one try block and turns any exception into message and
 * stack-trace log lines on stdout instead of an unhandled crash.
 */
using Datev.Sdd.Data.ClientPlugIn;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;


namespace DatevContactExporter
{
    class Program
    {
        static void Main(string[] args)
        {

            try {
                Log("Starting DatevContactExporter.");

              AddressLoader.Dump();

              Log("Finished DatevContactExporter.");
            }
            catch (Exception ex)
            {
                Log("Error while dumping contacts: " + ex.Message);
                Log("Stacktrace: " + ex.StackTrace);
            }

        }

        /// <summary>
        /// Same JSON log format as AddressLoader.Log.
        /// </summary>
        static void Log(string msg)
        {
            Console.WriteLine(new JObject {
                ["type"] = "log",
                ["msg"] = msg
            }.ToString(Formatting.None)); ;
        }
    }
}
