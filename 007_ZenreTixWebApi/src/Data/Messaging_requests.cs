/*
 * Holds the Messaging bodies for creating an incoming message, reading and setting delivery
 * status, sending outgoing messages and listing plugins.
 */
namespace ZenreTix.WebApi.Data
{
    // Request bodies the Messaging agent posts; each holds what the agent sets.
    public class Messaging_CreateMessageRequest
    {
        public IncomingMessage IncomingMessage { get; set; }
    }
    public class Messaging_GetDeliveryStatusRequest
    {
        public int[] MessagingIds { get; set; }
    }
    public class Messaging_SetDeliveryStatusRequest
    {
        public string Plugin { get; set; }
        public string ExternalMessageId { get; set; }
        /// <summary>
        /// Status is a bare int: nothing here limits its range, and it posts as 0 when unset.
        /// </summary>
        public int Status { get; set; }
        public string StatusDescription { get; set; }
    }
    public class Messaging_SendMessagesRequest
    {
        public string Plugin { get; set; }
        public OutgoingMessage[] OutgoingMessages { get; set; }
    }
    public class Messaging_SendMessagesWithConfigRequest
    {
        public string Plugin { get; set; }
        public OutgoingMessage[] OutgoingMessages { get; set; }
        /// <summary>
        /// Config is the only field that SendMessagesWithConfig adds to SendMessages; both name the
        /// Plugin as a string.
        /// </summary>
        public StringDictionary Config { get; set; }
    }
    public class Messaging_GetPluginsRequest
    {
    }
}
