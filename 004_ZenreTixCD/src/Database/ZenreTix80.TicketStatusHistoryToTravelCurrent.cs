using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Each row holds one finished status period of a ticket. It stores the status the ticket
        /// left, its from/to bounds, and two durations: timespan follows the priority's timeframe
        /// and real_timespan is raw elapsed seconds. Reports that compare the two need both kept in
        /// seconds.
        /// </summary>
        private void CreateTableTicketStatusHistory()
        {
            // SetFieldNames for "id" is called twice with the same pair. The second call repeats
            // the first mapping and adds no new one.
            var base_table = CreateTable("ticket_status_history",
                "This table contains the history of a tickets statuses. Each time a ticket changes "+
                "status a copy of the previous status of the record will be saved ")
                .Legacy.SetTableNames("ticket_status_history", "TicketStatusHistory")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
                .Legacy.SetFieldNames("id", "TicketStatusHistoryId")
                .Legacy.SetFieldNames("id", "TicketStatusHistoryId");
            // Both foreign keys here pass true in the fourth and eighth positions, and
            // ticket_type's audit keys do not. Copying these calls to another table carries those
            // flags over, so check them first.
            base_table.AddForeignKey("ticket_id", "Reference to a ticket", "ticket",
                    true, -1, null, null, true, null)
                .Legacy.SetFieldNames("ticket_id", "TicketId")
                .AddForeignKey("ticket_status", "User defined ticket status", "ticket_status",
                    true, -1, null, null, true, null)
                .Legacy.SetFieldNames("ticket_status", "TicketStatus")
                .AddInt("timespan", "The time (seconds) the ticket was in that status. "+
                    "Calculated based on priority&apos;s timeframe.")
                .AddInt("real_timespan", "The time (seconds) the ticket was in that status. "+
                    "Not calculated based on priority&apos;s timeframe.")
                .Legacy.SetFieldNames("real_timespan", "RealTimespan")
                .AddDateTime("from_datetime", "")
                .Legacy.SetFieldNames("from_datetime", "FromDatetime")
                .AddDateTime("to_datetime", "")
                .Legacy.SetFieldNames("to_datetime", "ToDatetime");
        }

        /// <summary>
        /// The "name", "name_plural" and "description" fields hold multi-language text. This is why
        /// their lengths (2047, 3999) are much larger than a single display name would need.
        /// </summary>
        private void CreateTableTicketType()
        {
            // CSDisplay points at "lang_tables_ticketType" and uses "name" for two arguments.
            // Renaming the name column means changing both arguments.
            CreateTable("ticket_type", "Contains ticket types, used to drive processing logic together with ticket relations")
                .Legacy.SetTableNames("ticket_type", "TicketType")
                .TableProperties.CSDisplay("lang_tables_ticketType", "name", "name", true)
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "Primary key")
                .Legacy.SetFieldNames("id", "TicketTypeId")
                .Legacy.SetFieldNames("id", "TicketTypeId")
                .AddString("name", "Multi-language singular name", 2047)
                .AddString("name_plural", "Multi-language plural name", 2047)
                .Legacy.SetFieldNames("name_plural", "NamePlural")
                .AddString("description", "Multi-language description", 3999)
                .AddBool("show_in_navigator", "If true, then this type should be shown directly in the Navigator for quick access")
                .Legacy.SetFieldNames("show_in_navigator", "ShowInNavigator")
                .AddInt("flags", "Extra information bits")
                .AddString("icon_url", "URL to icon file", 2047)
                .Legacy.SetFieldNames("icon_url", "IconUrl")
                .AddUShort("rank", "Display sort sequence for default sort order")
                .AddDateTime("registered", "Registered when", crmProp: true)
                .Legacy.SetFieldNames("reg", "Registered")
                .AddForeignKey("registered_associate_id", "Registered by whom", "associate")
                .Legacy.SetFieldNames("reg_id", "RegisteredAssociateId")
                .AddDateTime("updated", "Last updated when", crmProp: true)
                .AddForeignKey("updated_associate_id", "Last updated by whom", "associate")
                .Legacy.SetFieldNames("update_id", "UpdatedAssociateId")
                .AddUShort("updatedCount", "Number of updates made to this record");
        }

        /// <summary>
        /// This is a one-row settings table where each column records when a periodic job last ran
        /// or should next run. A job reads and rewrites only its own column, so adding a job means
        /// adding a column rather than a row.
        /// </summary>
        private void CreateTableTimestamps()
        {
            // "autologout" has no legacy SetFieldNames mapping while its neighbours do. Its legacy
            // field name therefore comes from whatever default the builder applies.
            CreateTable(
                "timestamps",
                "This table contains various timestamps for tasks that are run periodically.")
                .Legacy.SetTableNames("timestamps", "Timestamps")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
                .Legacy.SetFieldNames("id", "TimestampsId")
                .AddDateTime("mail_filter", "Timestamp for the last time importMail was started.")
                .Legacy.SetFieldNames("mail_filter", "MailFilter")
                .AddDateTime("mail_sender", "Timestamp for the last time mailSender was started.")
                .Legacy.SetFieldNames("mail_sender", "MailSender")
                .AddDateTime("ejournal_cron", "Timestamp for the last time ejournalCron was started.")
                .Legacy.SetFieldNames("ejournal_cron", "EjournalCron")
                .AddDateTime("autologout", "Timestamp for when users should be checked for automatic logout.")
                .AddDateTime("activate_tickets", "Timestamp for when tickets should be checked for activation.")
                .Legacy.SetFieldNames("activate_tickets", "ActivateTickets")
                .AddDateTime("ticket_alert", "Timestamp for when tickets should be checked for escalation.")
                .Legacy.SetFieldNames("ticket_alert", "TicketAlert")
                .AddDateTime("delete_temp_ticket", "Timestamp for when tickets should be checked for deletion.")
                .Legacy.SetFieldNames("delete_temp_ticket", "DeleteTempTicket")
                .AddDateTime("active_tickets", "")
                .Legacy.SetFieldNames("active_tickets", "ActiveTickets")
                .AddDateTime("critical_email",
                    "Timestamp for when we last emailed a critical email to panic_email (usually error@vendor.example).")
                .Legacy.SetFieldNames("critical_email", "CriticalEmail")
                .AddDateTime("last_ticketdel",
                    "Timestamp for when we last physically removed tickets tagged for deletion.")
                .Legacy.SetFieldNames("last_ticketdel", "LastTicketdel")
                .AddDateTime("build_faq", "Timestamp for when the FAQ search tree was last rebuilt.")
                .Legacy.SetFieldNames("build_faq", "BuildFaq")
                .AddDateTime("week_stat", "Timestamp for when the week statistics was last sent.")
                .Legacy.SetFieldNames("week_stat", "WeekStat");
        }

        /// <summary>
        /// Describes only the local database's own position in the replication tree. Its fields
        /// come in parent/self pairs, for example current_id against central_id and
        /// current_generatedtime against central_generatedtime, and each pair is filled from
        /// opposite ends of one parent-to-child link.
        /// </summary>
        private void CreateTableTravelCurrent()
        {
            // The legacy name "Trcur" differs from the table name, unlike the other tables in this
            // step. Field lookups that use the legacy names must use "Trcur" for this table.
            CreateTable(
                "travelcurrent",
                "Information about this database and its place in the hierarchy")
                .Legacy.SetTableNames("Trcur", "TravelCurrent")
                .TableProperties.CodeGeneration(MDOFlags.None, HDBFlags.ForceCommit | HDBFlags.NoCodeGeneration,
                                                               UdefFlags.None, SentryFlags.None)
                .AddUShort("systemlevel", "10 = central, 9 = first child, 8 = second-generation child")
                .Legacy.SetFieldNames("level", "Systemlevel")
                .AddForeignKey("current_id", "Central=0, Departm.=H01000000-H7F000000, Travel=assoc_id", "associate")
                .Legacy.SetFieldNames("cur_id", "CurrentId")
                .AddForeignKey("central_id", "ID of parent database (from its current_id)", "associate")
                .Legacy.SetFieldNames("cent_id", "CentralId")
                .AddId("area_id", "Area ID this database represents")
                .Legacy.SetFieldNames("area_id", "AreaId")
                .AddDateTime("central_generatedtime", "When was the central database generated")
                .Legacy.SetFieldNames("centime", "CentralGeneratedtime")
                .AddDateTime("current_generatedtime", "When was this database generated")
                .Legacy.SetFieldNames("curtime", "CurrentGeneratedtime")
                .AddDateTime("last_recordtime", "Timestamp of last traveltranslog record received from the parent of this database")
                .Legacy.SetFieldNames("rectime", "LastRecordtime")
                .AddForeignKey("last_recordnumber", "Traveltranslog record ID of last record this database has received from its parent", "traveltransactionlog")
                .Legacy.SetFieldNames("lrecno", "LastRecordnumber")
                .AddForeignKey("first_recordnumber", "First traveltranslog record in parent that was transmitted to this database", "traveltransactionlog")
                .Legacy.SetFieldNames("frecno", "FirstRecordnumber")
                .AddDateTime("last_playbacktime", "Datetamp of when we last read a file from our parent")
                .Legacy.SetFieldNames("playtime", "LastPlaybacktime")
                .AddId("last_playbacknumber", "File number of last file read from our parent")
                .Legacy.SetFieldNames("playno", "LastPlaybacknumber")
                .AddUShort("databasetype", "Default database type for prototypes made from this database, unless the Area record says something else")
                .Legacy.SetFieldNames("dbtype", "Databasetype")
                .AddString("dbTag", "128-bit database tag (in hex) of this database", 39, true)
                .AddString("parentDbTag", "128-bit database tag (in hex) of this database's parent database", 39, true)
                .AddString("centralDbTag", "128-bit database tag (in hex) of the central database", 39, true)
                .AddEnum<TravelEncryptionOwn>("encryptedComm", "Use encrypted communication back to parent: 0 = no, 1 = serial no as key, 2 = target db tag as key (secure but lots of hassle for support)")
                .AddUShort("defaultMakeReturn", "Default value for the 'make return log' checkbox, based on last answer")
                .AddString("adminLogin", "Encrypted string containing user name & password of DB user who has create/delete user authority for this database", 127)
                .SetHash(HashFlags.ShortDetect)
                .AddRegisteredUpdated();
        }
    }
}
