namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Human readable constant values for all DSL column and table names
    /// </summary>
    public static class T_ChatTopicUser
    {
        /// <summary>
        /// A per-user row for a topic, with three access columns: can_respond, can_listen and
        /// manager.
        /// </summary>
        public const string _Table = "chat_topic_user";
        public const string ChatTopicUserId = "id";
        /// <summary>
        /// The user_id and topic_id pair names which user and topic the row belongs to.
        /// </summary>
        public const string UserId = "user_id";
        public const string TopicId = "topic_id";
        /// <summary>
        /// CanRespond, CanListen and Manager are separate columns.
        /// </summary>
        public const string CanRespond = "can_respond";
        public const string Notifications = "notifications";
        public const string CanListen = "can_listen";
        public const string Manager = "manager";
    }
}
