/*
 * Version 1 of the "CRMScript" dictionary creates script_trace, for scripts to be traced, and
 * script_trace_run, for the recorded runs of a traced script. It also extends screen_chooser with
 * a description and an enabled flag. Structure defines the schema, and CustomPriming then sets
 * values in it. The priming SQL depends on the enabled column that Structure adds to
 * screen_chooser.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
    [Dictionary("CRMScript", 1)]
    public class CRMScriptStep01_Tracing : DictionaryStep
    {
        /// <summary>
        /// Holds the same name as the Dictionary attribute on this class, but the attribute passes
        /// its own literal and does not use this constant.
        /// </summary>
        public const string DictionaryName = "CRMScript";

        public override void Structure()
        {
            CreateTable("script_trace", "Scripts which should be traced")
            .AddString("name", "The friendly name of the script which should be traced", 255)
            .AddString("location", "The location of the script which should be traced", 255)
            .AddInt("skip_frames", "Skip n frames between each save to optimize")
            .AddBool("enabled", "Whether this trace is enabled or not")
            .AddInt("ttl", "How long traces should be kept before being deleted (in seconds)")
            .AddForeignKey("associate_id", "Optionally limit traces to a specific associate", "associate")
            .AddRegisteredUpdated();

            // Each run row points to its parent script_trace row through script_trace_id. Unlike
            // script_trace, this table gets no registered/updated columns.
            CreateTable("script_trace_run", "Traces of executed scripts")
                .AddForeignKey("script_trace_id", "Id of parent script_trace record", "script_trace")
                .AddDateTime("started_at", "When the trace was started")
                .AddDateTime("ended_at", "When the trace was ended")
                .AddInt("execution_time", "Real seconds spent executing")
                .AddInt("user_execution_time", "CPU seconds spent executing")
                .AddInt("peak_memory", "The maximum amount of used memory during execution (in kB)")
                .AddInt("num_frames", "The number of frames saved")
                .AddInt("file_size", "The size of the trace file")
                .AddForeignKey("associate_id", "Associate who the script was executed as", "associate")
                .AddString("status", "The status of the script, or exception if it fails", 2047);

            ModifyTable("screen_chooser", "Screen choosers")
                .AddString("description", "Optional description of what this script is used for.", 2047)
                .AddBool("enabled", "Whether this screen chooser is enabled or not");
        }

        public override void CustomPriming()
        {
            // Switches on every screen chooser that already exists. Without this, older rows would
            // keep whatever value the new enabled column gets when it is added.
            ExecuteSql("UPDATE {screen_chooser} SET {screen_chooser.enabled} = 1");
        }
    }
}
