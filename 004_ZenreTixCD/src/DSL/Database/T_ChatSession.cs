/*
 * Names the chat_session table and its columns, all in snake_case. They cover topic, user and
 * customer references; request, start and end times; queue and alert values; customer contact
 * fields; first and last message; flags; and references to project, sale, ticket and contact.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Human readable constant values for all DSL column and table names
    /// </summary>
    public static class T_ChatSession
    {
        public const string _Table = "chat_session";
        /// <summary>
        /// The member ChatSessionId maps to the plain string id, which is the same key string used
        /// by ChatMessage, ChatTopic and the other snake_case chat tables.
        /// </summary>
        public const string ChatSessionId = "id";
        /// <summary>
        /// topic_id refers by name to a topic, but T_ChatTopic's key string is id, so the two
        /// constants differ.
        /// </summary>
        public const string TopicId = "topic_id";
        public const string UserId = "user_id";
        public const string CustomerId = "customer_id";
        public const string CustomerAlias = "customer_alias";
        public const string Status = "status";
        /// <summary>
        /// when_requested, when_started and when_ended are three separate columns.
        /// </summary>
        public const string WhenRequested = "when_requested";
        public const string WhenStarted = "when_started";
        public const string WhenEnded = "when_ended";
        public const string Idle = "idle";
        public const string CustomerFetch = "customer_fetch";
        public const string SessionKey = "session_key";
        public const string InitialQueuePos = "initial_queue_pos";
        public const string CustomerHost = "customer_host";
        public const string AlertLevel = "alert_level";
        public const string Rank = "rank";
        public const string Name = "name";
        public const string CompanyName = "company_name";
        public const string Email = "email";
        public const string Phone = "phone";
        public const string FirstMessage = "first_message";
        public const string LastMessage = "last_message";
        public const string Flags = "flags";
        public const string ProjectId = "project_id";
        public const string SaleId = "sale_id";
        public const string TicketId = "ticket_id";
        /// <summary>
        /// contact_id is the same string as T_Appointment.ContactId.
        /// </summary>
        public const string ContactId = "contact_id";
        public const string TransferTo = "transfer_to";
        public const string Consented = "consented";
        public const string ChatbotIsactive = "chatbot_isactive";
        public const string Country = "country";
        public const string Rating = "rating";
    }
}
