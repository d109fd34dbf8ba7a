/*
 * Names the chat_message table and its columns, all in snake_case: a session reference, the
 * message text, its posting time, special type and parameter, read state, type, author and
 * creator.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Human readable constant values for all DSL column and table names
    /// </summary>
    public static class T_ChatMessage
    {
        public const string _Table = "chat_message";
        /// <summary>
        /// The member ChatMessageId maps to the plain string id.
        /// </summary>
        public const string ChatMessageId = "id";
        /// <summary>
        /// session_id is the reference column here, while T_ChatSession's own key string is just
        /// id.
        /// </summary>
        public const string SessionId = "session_id";
        public const string Message = "message";
        public const string WhenPosted = "when_posted";
        public const string SpecialType = "special_type";
        public const string SpecialParam = "special_param";
        public const string ReadByCustomer = "read_by_customer";
        public const string Type = "type";
        public const string Author = "author";
        public const string CreatedBy = "created_by";
    }
}
