/*
 * Holds column constants for "ticket_log_change", keyed by "id". It also has message_id, action_id
 * and extra_field_id columns, and a log_change column alongside to_value and from_value.
 */
namespace ZenreTix.CD.DSL.Database {
    public static class T_TicketLogChange {
        public const string _Table = "ticket_log_change";

        public const string TicketLogChangeId = "id";
        public const string TicketId = "ticket_id";
        public const string MessageId = "message_id";
        public const string ActionId = "action_id";
        public const string ExtraFieldId = "extra_field_id";
        public const string LogChange = "log_change";
        public const string ToValue = "to_value";
        public const string FromValue = "from_value";
    }
}
