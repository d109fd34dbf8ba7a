/*
 * Holds constants for "ticket_log_action". It has ticket_id and org_ticket_id as separate columns,
 * and its log_when value shares its text with the same column in T_TicketLog.
 */
namespace ZenreTix.CD.DSL.Database {
    public static class T_TicketLogAction {
        public const string _Table = "ticket_log_action";

        public const string TicketLogActionId = "id";
        public const string TicketId = "ticket_id";
        public const string OrgTicketId = "org_ticket_id";
        public const string MessageId = "message_id";
        public const string UserId = "user_id";
        public const string CustomerId = "customer_id";
        public const string LogWhen = "log_when";
        public const string LogAction = "log_action";
        public const string Description = "description";
        public const string Details = "details";
    }
}
