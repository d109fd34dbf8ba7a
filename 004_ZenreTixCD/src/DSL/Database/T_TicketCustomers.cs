/*
 * Holds constants for "ticket_customers", whose three columns are an "id" key plus ticket_id and
 * customer_id.
 */
namespace ZenreTix.CD.DSL.Database {
    public static class T_TicketCustomers {
        public const string _Table = "ticket_customers";

        public const string TicketCustomersId = "id";
        public const string TicketId = "ticket_id";
        public const string CustomerId = "customer_id";
    }
}
