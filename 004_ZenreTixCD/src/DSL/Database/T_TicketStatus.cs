/*
 * Holds the "ticket_status" table with seven columns. Its rank column is "ts_rank", not "rank" as
 * in several other classes here.
 */
namespace ZenreTix.CD.DSL.Database {
    public static class T_TicketStatus {
        public const string _Table = "ticket_status";

        public const string TicketStatusId = "id";
        public const string Status = "status";
        public const string TsRank = "ts_rank";
        public const string Name = "name";
        public const string TimeCounter = "time_counter";
        public const string Deleted = "deleted";
        public const string NoEmailReopen = "no_email_reopen";
    }
}
