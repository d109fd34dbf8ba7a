/*
 * Holds constants for "ticket_status_history", keyed by "id". It has a ticket_status column,
 * paired timespan/real_timespan columns and a from_datetime/to_datetime pair.
 */
namespace ZenreTix.CD.DSL.Database {
    public static class T_TicketStatusHistory {
        public const string _Table = "ticket_status_history";

        public const string TicketStatusHistoryId = "id";
        public const string TicketId = "ticket_id";
        public const string TicketStatus = "ticket_status";
        public const string Timespan = "timespan";
        public const string RealTimespan = "real_timespan";
        public const string FromDatetime = "from_datetime";
        public const string ToDatetime = "to_datetime";
    }
}
