/*
 * Maps the "ticket" table and its many columns to string constants. Values follow snake_case
 * except for a few camelCase parts, such as "sentimentConfidence", "suggestedCategory_id" and
 * "origHumanCategory_id", which must match exactly. Unlike most classes here, it has no
 * registered/updated columns.
 */
namespace ZenreTix.CD.DSL.Database {
    public static class T_Ticket {
        public const string _Table = "ticket";

        /// <summary>
        /// The member is TicketId, but the column value is just "id", as in the other ticket_*
        /// classes here.
        /// </summary>
        public const string TicketId = "id";
        public const string ConnectId = "connect_id";
        public const string Title = "title";
        public const string CreatedAt = "created_at";
        public const string LastChanged = "last_changed";
        public const string Activate = "activate";
        public const string ClosedAt = "closed_at";
        public const string CreatedBy = "created_by";
        public const string Author = "author";
        public const string OwnedBy = "owned_by";
        public const string Category = "category";
        /// <summary>
        /// The orig_* columns sit beside their plain counterparts as separate columns; for example,
        /// "orig_category" sits next to "category".
        /// </summary>
        public const string OrigCategory = "orig_category";
        public const string Slevel = "slevel";
        /// <summary>
        /// Two distinct columns exist, "status" here and "ticket_status" on the next line; they are
        /// not aliases.
        /// </summary>
        public const string Status = "status";
        public const string TicketStatus = "ticket_status";
        public const string CustId = "cust_id";
        public const string Priority = "priority";
        public const string OrigPriority = "orig_priority";
        public const string AlertLevel = "alert_level";
        public const string AlertTimeout = "alert_timeout";
        public const string AlertStop = "alert_stop";
        public const string ReadByOwner = "read_by_owner";
        public const string FirstReadByOwner = "first_read_by_owner";
        public const string FirstReadByUser = "first_read_by_user";
        public const string ReadByCustomer = "read_by_customer";
        public const string FilterId = "filter_id";
        public const string DisplayFilter = "display_filter";
        public const string RepliedAt = "replied_at";
        /// <summary>
        /// Several time columns have a twin with a "real_" prefix, for example time_to_reply and
        /// real_time_to_reply; each is its own column.
        /// </summary>
        public const string TimeToReply = "time_to_reply";
        public const string TimeToClose = "time_to_close";
        public const string RealTimeToReply = "real_time_to_reply";
        public const string RealTimeToClose = "real_time_to_close";
        public const string ReadStatus = "read_status";
        public const string HasAttachment = "has_attachment";
        public const string Deadline = "deadline";
        public const string FilterAddress = "filter_address";
        /// <summary>
        /// The four dbi_* columns form a group sharing that prefix.
        /// </summary>
        public const string DbiAgentId = "dbi_agent_id";
        public const string DbiKey = "dbi_key";
        /// <summary>
        /// The value reads "dbi_last_syncronized" and is matched character for character, so search
        /// for exactly that spelling.
        /// </summary>
        public const string DbiLastSyncronized = "dbi_last_syncronized";
        public const string DbiLastModified = "dbi_last_modified";
        public const string Origin = "origin";
        public const string TimeSpentInternally = "time_spent_internally";
        public const string TimeSpentExternally = "time_spent_externally";
        public const string TimeSpentQueue = "time_spent_queue";
        public const string RealTimeSpentInternally = "real_time_spent_internally";
        public const string RealTimeSpentExternally = "real_time_spent_externally";
        public const string RealTimeSpentQueue = "real_time_spent_queue";
        public const string TimeSpentCalculated = "time_spent_calculated";
        public const string NumReplies = "num_replies";
        public const string NumMessages = "num_messages";
        /// <summary>
        /// The column text "ticket_type" is the same text that T_TicketType uses as its table name.
        /// </summary>
        public const string TicketType = "ticket_type";
        public const string FromAddress = "from_address";
        public const string Tags = "tags";
        /// <summary>
        /// "contact_id" here and "cust_id" above are separate columns.
        /// </summary>
        public const string ContactId = "contact_id";
        public const string Language = "language";
        public const string Sentiment = "sentiment";
        public const string SentimentConfidence = "sentimentConfidence";
        public const string FormSubmissionId = "form_submission_id";
        public const string SuggestedCategoryId = "suggestedCategory_id";
        public const string OrigHumanCategoryId = "origHumanCategory_id";
    }
}
