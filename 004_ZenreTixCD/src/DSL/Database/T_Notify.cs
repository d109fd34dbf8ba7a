/*
 * Names the notify table and its columns as compile-time string constants. Most values are the
 * snake-case form of the constant name, except NotifyId, whose value is just "id".
 */
using System;
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_Notify
    {
        public const string _Table = "notify";

        public const string NotifyId = "id";
        public const string Type = "type";
        public const string Expires = "expires";
        public const string UserId = "user_id";
        public const string OwnerId = "owner_id";
        public const string TicketId = "ticket_id";
        /// <summary>
        /// User2Id maps to "user2_id", which keeps the digit before the underscore.
        /// </summary>
        public const string User2Id = "user2_id";
        public const string CategoryId = "category_id";
        public const string ChatTopicId = "chat_topic_id";
        public const string ChatNickName = "chat_nick_name";
        public const string TicketAlertId = "ticket_alert_id";
        public const string CustomMessage = "custom_message";

    } // End class
} // End namespace
