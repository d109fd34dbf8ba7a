/*
 * Names the outgoing_message table and its columns as compile-time string constants.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_OutgoingMessage
    {
        public const string _Table = "outgoing_message";

        /// <summary>
        /// The key value is "id", while the audit columns below use the registered/updated
        /// spellings shared with the mixed-case tables.
        /// </summary>
        public const string OutgoingMessageId = "id";
        public const string SessionKey = "session_key";
        /// <summary>
        /// The value "external_message_id" differs from T_Outbox.MessageId's "message_id".
        /// </summary>
        public const string ExternalMessageId = "external_message_id";
        public const string Status = "status";
        public const string StatusDescription = "status_description";
        public const string Plugin = "plugin";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";

    } // End class
} // End namespace
