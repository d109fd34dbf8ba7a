/*
 * Holds constants for the "timestamps" table: an "id" key and thirteen further columns, such as
 * mail_filter, ejournal_cron and week_stat. It has no registered/updated columns.
 */
namespace ZenreTix.CD.DSL.Database {
    public static class T_Timestamps {
        public const string _Table = "timestamps";

        public const string TimestampsId = "id";
        public const string MailFilter = "mail_filter";
        public const string MailSender = "mail_sender";
        public const string EjournalCron = "ejournal_cron";
        public const string Autologout = "autologout";
        public const string ActivateTickets = "activate_tickets";
        /// <summary>
        /// This column value, "ticket_alert", is the same text as T_TicketAlert._Table; one names a
        /// column and the other a table.
        /// </summary>
        public const string TicketAlert = "ticket_alert";
        public const string DeleteTempTicket = "delete_temp_ticket";
        public const string ActiveTickets = "active_tickets";
        public const string CriticalEmail = "critical_email";
        public const string LastTicketdel = "last_ticketdel";
        public const string BuildFaq = "build_faq";
        public const string WeekStat = "week_stat";
        public const string Mailsync = "mailsync";
    }
}
