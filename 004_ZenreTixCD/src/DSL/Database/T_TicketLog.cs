/*
 * Holds the "ticket_log" table with an "id" key, ticket_id and log_* columns. Only the last column
 * carries a digit, "log_what_value2", so copy it exactly.
 */
namespace ZenreTix.CD.DSL.Database {
    public static class T_TicketLog {
        public const string _Table = "ticket_log";

        public const string TicketLogId = "id";
        public const string TicketId = "ticket_id";
        public const string LogCode = "log_code";
        public const string LogWho = "log_who";
        public const string LogWhen = "log_when";
        public const string LogDescription = "log_description";
        public const string LogWhatValue2 = "log_what_value2";
    }
}
