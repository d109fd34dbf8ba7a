/*
 * Declares three database tables for the ZenreTix80 dictionary step, each through one fluent
 * builder chain in its own private method: a generic schedule table, a scheduled_task table and a
 * screen_chooser table. Each chain starts with CreateTable and keeps calling on the value
 * returned. Along the way it moves between the Legacy and TableProperties sections to set table
 * and field names, the primary key and typed columns. The tables are linked by foreign keys given
 * by table name: schedule can point at another schedule row through after_schedule_id, and
 * scheduled_task points at both schedule and ejscript.
 */
namespace ZenreTix.CD.Database
{
    using ZenreTix.CD.DSL.V1.StepModel;

    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Builds the schedule table. Its columns cover the timing rule (the frequency enum, a
        /// minute interval, weekday and month bitfields, minute of hour, day of month, time of day
        /// and a one-off time), run bookkeeping (next and last execution and execution seconds),
        /// locking (expiry, process id and time to live), and error and retry tracking.
        /// </summary>
        private void CreateTableSchedule()
        {
            // The chain is a single expression, so each CSLang or SetFieldNames call sits right
            // after the field it belongs to. CSLang follows the status and frequency enums.
            // SetFieldNames pairs a snake_case column with a PascalCase name, for example
            // "after_schedule_id" with "AfterScheduleId". Fields such as domain, asap, name,
            // weekdays and months get no such call here. after_schedule_id refers back to this
            // same table and is nullable, so a schedule need not follow another. error_message is
            // sized int.MaxValue, while name is capped at 255.
            this
                .CreateTable("schedule",
                        "Generic scheduled tasked handling time scheduling, locking and error messages")
                .Legacy.SetTableNames("schedule", "Schedule")
                .TableProperties.CSDisplay("", "name", "name", false)
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "Primary key")
                .Legacy.SetFieldNames("id", "ScheduleId")
                .Legacy.AddField(DictFieldType.Enum,
                    "domain",
                    "Type of scheduled task")
                .Legacy.AddField(DictFieldType.Enum,
                    "status",
                    "Schedules current status")
                .Legacy.CSLang(false, "", "lang_global_scheduleStatus")
                .Legacy.AddField(DictFieldType.Enum,
                    "frequency",
                    "Type of schedule algorithm to use")
                .Legacy.CSLang(false, "", "lang_global_scheduleFrequency")
                .AddBool("asap",
                    "Run schedule ASAP",
                    true,
                    false)
                .AddBool("disabled",
                    "Disable the schedule",
                    true,
                    false)
                .AddBool("stop",
                    "Signal to stop schedule",
                    true,
                    false)
                .AddString("name",
                     "Name of the schedule",
                     255)
                .AddForeignKey("after_schedule_id",
                    "Run after another schedule have completed",
                    "schedule",
                    isNullable: true)
                .Legacy.SetFieldNames("after_schedule_id", "AfterScheduleId")
                .AddInt("minute_interval",
                    "Interval in minutes, used by Minutely")
                .Legacy.SetFieldNames("minute_interval", "MinuteInterval")
                .AddInt("weekdays",
                    "Bitfield: which days of the week to run")
                .AddInt("months",
                    "Bitfield: which months of the year to run")
                .AddInt("min_of_hour",
                    "Run at a given minute in an hour")
                .Legacy.SetFieldNames("min_of_hour", "MinOfHour")
                .AddInt("day_of_month",
                    "What day of month to run")
                .Legacy.SetFieldNames("day_of_month", "DayOfMonth")
                .AddDateTime("time_of_day",
                    "Time of day to execute if not specified.")
                .Legacy.SetFieldNames("time_of_day", "TimeOfDay")
                .AddDateTime("once_at",
                    "Execute once at")
                .Legacy.SetFieldNames("once_at", "OnceAt")
                .AddDateTime("next_execution",
                    "Next execution")
                .Legacy.SetFieldNames("next_execution", "NextExecution")
                .AddDateTime("last_execution",
                    "Last execution")
                .Legacy.SetFieldNames("last_execution", "LastExecution")
                .AddInt("execution_time",
                    "Amount of time in seconds used by last execution")
                .Legacy.SetFieldNames("execution_time", "ExecutionTime")
                .AddDateTime("lock_expire",
                    "Lock preventing the same schedule to run simultaniously")
                .Legacy.SetFieldNames("lock_expire", "LockExpire")
                .AddInt("lock_pid",
                    "PID preventing the same schedule to run simultaniously")
                .Legacy.SetFieldNames("lock_pid", "LockPid")
                .AddInt("lock_ttl",
                    "Lock time to live")
                .Legacy.SetFieldNames("lock_ttl", "LockTtl")
                .AddString("error_message",
                    "Last error message",
                    int.MaxValue)
                .Legacy.SetFieldNames("error_message", "ErrorMessage")
                .AddDateTime("last_error",
                    "Time of last error")
                .Legacy.SetFieldNames("last_error", "LastError")
                .AddInt("retries",
                    "Number of retries since last successfull execution",
                    true,
                    0)
                .AddInt("retry_interval",
                    "Number of minutes between each retry")
                .Legacy.SetFieldNames("retry_interval", "RetryInterval");
        }

        /// <summary>
        /// Builds scheduled_task. Each row joins a script, held in the ejscript table, to a row of
        /// the schedule table, and has an optional description of up to 2047 characters.
        /// </summary>
        private void CreateTableScheduledTask()
        {
            // script_id is made nullable through the isNullable named argument. schedule_id is
            // declared with positional arguments whose meaning is set by AddForeignKey. Both keys
            // name their target tables as strings, so those strings must match the names used in
            // CreateTable, such as "schedule".
            this
                .CreateTable("scheduled_task",
                        "A scheduled entry executing a script at certain times")
                .Legacy.SetTableNames("scheduled_task", "ScheduledTask")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "Primary key")
                .Legacy.SetFieldNames("id", "ScheduledTaskId")
                .Legacy.SetFieldNames("id", "ScheduledTaskId")
                .AddForeignKey("script_id",
                        "The id of the script to execute.",
                        "ejscript",
                        isNullable: true)
                .Legacy.SetFieldNames("script_id", "ScriptId")
                .AddForeignKey("schedule_id",
                    "Update schedule",
                    "schedule",
                    null,
                    -1,
                    null,
                    null,
                    true)
                .Legacy.SetFieldNames("schedule_id", "ScheduleId")
                .AddString("description",
                    "Optional description of what this task is used for.",
                    2047);
        }

        /// <summary>
        /// Builds screen_chooser. Each row holds script source for one event: screen_type is the
        /// enum that picks the event, screen_target is an int, and ejscript stores the code text
        /// sized int.MaxValue.
        /// </summary>
        private void CreateTableScreenChooser()
        {
            // Within this chain, screen_target is the only field passed the CsDirectAccess named
            // argument, together with true and -1. The table as a whole also gets
            // TableProperties.CsDirectAccess.
            this
                .CreateTable("screen_chooser",
                        "A script which will choose which screen to display. Now also used for other ejscript events.")
                .Legacy.SetTableNames("screen_chooser", "ScreenChooser")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "Primary key")
                .Legacy.SetFieldNames("id", "ScreenChooserId")
                .Legacy.SetFieldNames("id", "ScreenChooserId")
                .Legacy.AddField(DictFieldType.Enum,
                    "screen_type",
                    "Event id that triggers script.  See EventHandlerType enum.")
                .Legacy.SetFieldNames("screen_type", "ScreenType")
                .AddInt("screen_target",
                    "What screen this is a chooser for",
                    true,
                    -1,
                    CsDirectAccess: true)
                .Legacy.SetFieldNames("screen_target", "ScreenTarget")
                .AddString("ejscript",
                    "The CRMscript code for this event handler",
                    int.MaxValue);
        }
    }
}
