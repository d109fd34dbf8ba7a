/*
 * Names the outbox table and its columns as compile-time string constants. Every value here is
 * lower case.
 */
using System;
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_Outbox
    {
        public const string _Table = "outbox";

        /// <summary>
        /// As in the ms_ tables, the key value is the bare "id".
        /// </summary>
        public const string OutboxId = "id";
        public const string TicketId = "ticket_id";
        /// <summary>
        /// The value is "message_id", distinct from the "external_message_id" declared in
        /// T_OutgoingMessage.
        /// </summary>
        public const string MessageId = "message_id";
        public const string Subject = "subject";
        public const string FromEmail = "from_email";
        public const string FromEnvelope = "from_envelope";
        public const string Rcpt = "rcpt";
        public const string MailSize = "mail_size";
        public const string Created = "created";
        public const string Status = "status";
        public const string Retries = "retries";
        public const string NextRetry = "next_retry";
        public const string Pid = "pid";
        public const string LastError = "last_error";
        public const string Type = "type";
        /// <summary>
        /// The constant name keeps the digits of the value "rfc822_content" but drops the
        /// underscore.
        /// </summary>
        public const string Rfc822Content = "rfc822_content";

    } // End class
} // End namespace
