/*
 * Defines five tables for the dictionary step ZenreTix80: an event log, a debug log, a user
 * session table, a customer session table and a table of schedule locks. Each private method makes
 * one CreateTable call and chains the rest onto its result, in this order: legacy table names,
 * table properties, the primary key, then the columns. Each Legacy.SetFieldNames or CSLang call
 * follows the column it applies to. The methods share no state of their own and none calls
 * another.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Builds the log_events definition. The five var columns hold free text for each event,
        /// are sized with int.MaxValue (the largest limit an int length can carry) and get no
        /// legacy field names. source_user is a plain AddInt, not AddForeignKey, so the dictionary
        /// records no link to ejuser even though its description names ejuser.id. Its reserved
        /// value 1 for the system user rests only on that description.
        /// </summary>
        private void CreateTableLogEvents()
        {
            // The id field gets the legacy name LogEventsId through two identical SetFieldNames
            // calls. The 1 to 4 severity scale of event_type and the NewLog references of
            // event_group and event_id are stated only in description text.
            CreateTable("log_events", "System log", false, false, null)

                .Legacy.SetTableNames("log_events", "LogEvents")
                .TableProperties.CsDirectAccess()

                .Legacy.PrimaryKey("id", "Primary key")
                .Legacy.SetFieldNames("id", "LogEventsId")
                .Legacy.SetFieldNames("id", "LogEventsId")

                .AddDateTime("time_of_event", "When did the event take place", null, null, null, null, null, null, null)
                    .Legacy.SetFieldNames("time_of_event", "TimeOfEvent")

                .AddInt("event_type", "Notification=1, warning=2, error=3, critical error=4", null, null, null, null, null, null)
                    .Legacy.SetFieldNames("event_type", "EventType")

                .AddInt("event_group", "See NewLog::EventGroup", null, null, null, null, null, null)
                    .Legacy.SetFieldNames("event_group", "EventGroup")

                .AddInt("event_id", "See NewLog::EventId", null, null, null, null, null, null)
                    .Legacy.SetFieldNames("event_id", "EventId")

                .AddInt("target_id", "The id of the target entity (ticket.id, customer.id etc)", null, null, null, null, null, null)
                    .Legacy.SetFieldNames("target_id", "TargetId")

                .AddString("var1", "Dynamic info", int.MaxValue, null, null, null, null, null, null)

                .AddString("var2", "Dynamic info", int.MaxValue, null, null, null, null, null, null)

                .AddString("var3", "Dynamic info", int.MaxValue, null, null, null, null, null, null)

                .AddString("var4", "Dynamic info", int.MaxValue, null, null, null, null, null, null)

                .AddString("var5", "Dynamic info", int.MaxValue, null, null, null, null, null, null)

                .AddInt("source_user", "The user generating the event. 1=system, other=ejuser.id", null, null, null, null, null, null)
                    .Legacy.SetFieldNames("source_user", "SourceUser")

                .AddString("source_user_desc", "Describing the id in source_user. eg user name or customer name or (System)", int.MaxValue, null, null, null, null, null, null)
                    .Legacy.SetFieldNames("source_user_desc", "SourceUserDesc")
                ;
        }

        /// <summary>
        /// Builds the customer session table. customer_id is a foreign key to person, while login's
        /// user_id points at ejuser. The two kinds of session therefore sit in separate tables with
        /// parallel columns: session_key, remote_addr, remote_host, error_message and origin.
        /// </summary>
        private void CreateTableLoginCustomer()
        {
            // session_key is declared 32 wide, matching the 32 random characters its description
            // promises. remote_addr and remote_host get 64, which leaves room for a 45-character
            // textual IPv6 address. origin uses the same legacy name LoginOrigin as in login,
            // where 1 means a SOAP call and 2 means pages. expire has no legacy field name, and
            // its description calls it the last active time. By the two descriptions, a session
            // last active at 12:00:00 with 900 seconds to live would expire at 12:15:00.
            CreateTable("login_customer", "This table contains entries for customer sessions. At first only used for Soap logins, but will later also be used for web logins", false, false, null)

               .Legacy.SetTableNames("login_customer", "LoginCustomer")
               .TableProperties.CsDirectAccess()

               .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
               .Legacy.SetFieldNames("id", "LoginCustomerId")
               .Legacy.SetFieldNames("id", "LoginCustomerId")

               .AddForeignKey("customer_id", "The id of the customer this entry references.", "person", true, -1, null, null, true, null)
                    .Legacy.SetFieldNames("customer_id", "CustomerId")

               .AddString("session_key", "A random 32 characters value used as authentication key for the session.", 32, true, "", null, null, true, null)
                    .Legacy.SetFieldNames("session_key", "SessionKey")

               .AddDateTime("expire", "The last time this session was active.", null, null, null, null, null, null, null)

               .AddInt("seconds_to_live", "The session key will expire after a given number of seconds.", true, 900, null, null, null, null)
                    .Legacy.SetFieldNames("seconds_to_live", "SecondsToLive")


               .AddString("remote_addr", "For future use: The IP address of the client for this session.", 64, null, null, null, null, null, null)
                    .Legacy.SetFieldNames("remote_addr", "RemoteAddr")

               .AddString("remote_host", "For future use: The hostname (depending on whether reverse lookup is enabled in httpd) or IP address of the client for this session.", 64, null, null, null, null, null, null)
                    .Legacy.SetFieldNames("remote_host", "RemoteHost")

               .AddString("error_message", "Stores the last error message recorded on this session", 255, null, null, null, null, null, null)
                    .Legacy.SetFieldNames("error_message", "ErrorMessage")

               .AddInt("origin", "1=soap call, 2=customer pages", true, 2, null, null, true, null)
                    .Legacy.SetFieldNames("origin", "LoginOrigin")
               ;
        }

        /// <summary>
        /// Builds log_debug, the smallest table here. Beside the key it holds one free-text info
        /// column, sized with int.MaxValue and given no legacy name, and a timestamp exposed as
        /// TimeOfEntry.
        /// </summary>
        private void CreateTableLogDebug()
        {
            CreateTable("log_debug", "A log used for debugging, especially useful for bLogic/ejscript", false, false, null)

                .Legacy.SetTableNames("log_debug", "LogDebug")
                .TableProperties.CsDirectAccess()

                .Legacy.PrimaryKey("id", "Primary key")
                .Legacy.SetFieldNames("id", "LogDebugId")
        
                .Legacy.SetFieldNames("id", "LogDebugId")

                .AddString("info", "Debug info", int.MaxValue, null, null, null, null, null, null)

                .AddDateTime("time_of_entry", "When the event happened", null, null, null, null, null, null, null)
                    .Legacy.SetFieldNames("time_of_entry", "TimeOfEntry")
                ;
        }

        /// <summary>
        /// Builds the user session table, the only table here given a CSDisplay entry
        /// (lang_tables_login). CSLang with true and lang_element_none is attached to remote_host,
        /// active_menu and ns_secret. status, origin and authentication_type instead pass a
        /// lang_global key, matching the three columns whose descriptions call them enums or list
        /// coded values.
        /// </summary>
        private void CreateTableLogin()
        {
            // authentication_type is added through Legacy.AddField with DictFieldType.Int instead
            // of AddInt, taking one more argument. idle keeps no legacy name, like expire in
            // login_customer, and status gets a CSLang key but no SetFieldNames call.
            CreateTable("login", "This table contains entries for the user sessions. ", false, false, null)

                .Legacy.SetTableNames("login", "Login")
                .TableProperties.CSDisplay("lang_tables_login", "", "", true)
                .TableProperties.CsDirectAccess()

                .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
                .Legacy.SetFieldNames("id", "LoginId")

                .AddForeignKey("user_id", "The id of the user this entry references.", "ejuser", true, -1, null, null, true, null)
                    .Legacy.SetFieldNames("user_id", "UserId")

                .AddString("session_key", "A random 32 characters value used as authentication key for the session.", 32, true, "", null, null, true, null)
                    .Legacy.SetFieldNames("session_key", "SessionKey")

                .AddString("remote_addr", "The IP address of the client for this session.", 64, null, null, null, null, null, null)
                    .Legacy.SetFieldNames("remote_addr", "RemoteAddr")

                .AddString("remote_host", "The hostname (depending on whether reverse lookup is enabled in httpd) or IP address of the client for this session.", 64, null, null, null, null, null, null)
                    .Legacy.CSLang(true, "lang_element_none", "")
                    .Legacy.SetFieldNames("remote_host", "RemoteHost")

                .AddDateTime("logged_in", "When this session started.", null, null, null, null, null, null, null)
                    .Legacy.SetFieldNames("logged_in", "LoggedIn")

                .AddDateTime("idle", "The last time this session was active.", null, null, null, null, null, null, null)

                .AddInt("status", "The status (enum) for this session.", true, -1, null, null, true, null)
                    .Legacy.CSLang(false, "", "lang_global_loginStatus")

                .AddInt("origin", "1=soap call, 2=web pages", true, 2, null, null, true, null)
                    .Legacy.CSLang(false, "", "lang_global_loginOrigin")
                    .Legacy.SetFieldNames("origin", "LoginOrigin")

                .AddString("error_message", "Stores the last error message recorded on this session", 255, null, null, null, null, null, null)
                    .Legacy.SetFieldNames("error_message", "ErrorMessage")

                .Legacy.AddField(DictFieldType.Int, "authentication_type", "The authentication type (enum) for this session.", null, null, null, null, null, null, null)
                    .Legacy.CSLang(false, "", "lang_global_loginAuthType")
                    .Legacy.SetFieldNames("authentication_type", "AuthenticationType")

                .AddInt("active_menu", "The currently active (open) left-menu for this session.", null, null, null, null, null, null)
                    .Legacy.CSLang(true, "lang_element_none", "")
                    .Legacy.SetFieldNames("active_menu", "ActiveMenu")

                .AddString("ns_secret", "Netserver login secret.", 255, null, null, null, null, null, null)
                    .Legacy.CSLang(true, "lang_element_none", "")
                    .Legacy.SetFieldNames("ns_secret", "NsSecret")
                ;
        }

        /// <summary>
        /// Builds the locking table for schedule state. It holds a stop flag used to signal a
        /// schedule to halt and the timing of the last run. It also holds a lock made of an expiry
        /// time, a process id and a time to live, and the last error with its time and a retry
        /// counter.
        /// </summary>
        private void CreateTableLocking()
        {
            // status is added through Legacy.AddField, like authentication_type in login. status,
            // stop and retries keep no legacy names. By the descriptions, execution_time counts
            // seconds, so a run from 10:00:00 to 10:02:30 would store 150, and retries counts from
            // the last successful execution.
            CreateTable("locking", "Generic locking and error messages", false, false, null)

                .Legacy.SetTableNames("locking", "Locking")
                .TableProperties.CsDirectAccess() 

                .Legacy.PrimaryKey("id", "Primary key")
                .Legacy.SetFieldNames("id", "LockingId")

                .Legacy.AddField(DictFieldType.Int, "status", "Current status", null, null, null, null, null, null, null)

                .AddBool("stop", "Signal to stop schedule", true, false, null, null, null, null)

                .AddDateTime("last_execution", "Last execution", null, null, null, null, null, null, null)
                    .Legacy.SetFieldNames("last_execution", "LastExecution")

                .AddInt("execution_time", "Amount of time in seconds used by last execution", null, null, null, null, null, null)
                    .Legacy.SetFieldNames("execution_time", "ExecutionTime")

                .AddDateTime("lock_expire", "Lock preventing the same schedule to run simultaniously", null, null, null, null, null, null, null)
                    .Legacy.SetFieldNames("lock_expire", "LockExpire")

                .AddInt("lock_pid", "PID preventing the same schedule to run simultaniously", null, null, null, null, null, null)
                    .Legacy.SetFieldNames("lock_pid", "LockPid")

                .AddInt("lock_ttl", "Lock time to live", null, null, null, null, null, null)
                    .Legacy.SetFieldNames("lock_ttl", "LockTtl")

                .AddString("error_message", "Last error message", int.MaxValue, null, null, null, null, null, null)
                    .Legacy.SetFieldNames("error_message", "ErrorMessage")

                .AddDateTime("last_error", "Time of last error", null, null, null, null, null, null, null)
                    .Legacy.SetFieldNames("last_error", "LastError")

                .AddInt("retries", "Number of retries since last successfull execution", true, 0, null, null, null, null)
                ;
        }
    }
}
