/*
 * Plain property holders with no constructors, validation or logic. The agent creates one, sets
 * the properties a call needs and posts it, so anything left unset goes out at its default: 0 for
 * int, false for bool, and null for strings, arrays and objects. Classes with an empty body carry
 * no values at all. Session calls key on the int ChatSessionId, and topic calls key on the int
 * ChatTopicId.
 */
namespace ZenreTix.WebApi.Data
{
    // Request bodies the Chat agent posts; each holds what the agent sets.
    public class Chat_GetChatPresenceRequest
    {
    }
    public class Chat_SaveChatPresenceRequest
    {
        /// <summary>
        /// Null and an empty array are different values here; the property stays null unless the
        /// agent assigns an array.
        /// </summary>
        public ChatPresence[] ChatPresence { get; set; }
    }
    public class Chat_ChatSessionsForUserRequest
    {
    }
    public class Chat_TransferChatSessionRequest
    {
        public int ChatSessionId { get; set; }
        /// <summary>
        /// ToAssociate is held as a string, not an int like ChatSessionId, and it stays null if the
        /// agent does not set it.
        /// </summary>
        public string ToAssociate { get; set; }
    }
    public class Chat_AcceptChatSessionTransferRequest
    {
        public int ChatSessionId { get; set; }
    }
    public class Chat_RejectChatSessionTransferRequest
    {
        public int ChatSessionId { get; set; }
    }
    public class Chat_PickUpChatSessionRequest
    {
        public int ChatSessionId { get; set; }
    }
    public class Chat_PickUpFirstChatSessionRequest
    {
    }
    public class Chat_ResetChatSessionRequest
    {
        public int ChatSessionId { get; set; }
    }
    public class Chat_GetChatTranscriptRequest
    {
        public int ChatSessionId { get; set; }
        public bool Html { get; set; }
    }
    public class Chat_GetChatMessagesRequest
    {
        public int ChatSessionId { get; set; }
        /// <summary>
        /// After is a plain int with no range check; left unset it is 0.
        /// </summary>
        public int After { get; set; }
    }
    public class Chat_AddChatMessageRequest
    {
        public int ChatSessionId { get; set; }
        /// <summary>
        /// ChatMessage is a [Serializable] Carrier subclass that declares no members of its own.
        /// </summary>
        public ChatMessage Message { get; set; }
    }
    public class Chat_IsWithinOpeningHoursRequest
    {
        public int ChatTopicId { get; set; }
    }
    public class Chat_ChatTopicsForUserRequest
    {
    }
    public class Chat_GetUserAgentListRequest
    {
        /// <summary>
        /// The two flags are independent, and both are sent as false unless the agent sets them.
        /// </summary>
        public bool Flat { get; set; }
        public bool OnlyPresent { get; set; }
    }
    public class Chat_GetChatTopicUserAgentListRequest
    {
        public int ChatTopicId { get; set; }
    }
    public class Chat_GetChatTopicUserAgentRequest
    {
        public int ChatTopicId { get; set; }
        public string Username { get; set; }
    }
    public class Chat_AddChatTopicUserAgentRequest
    {
        public int ChatTopicId { get; set; }
        public ChatTopicAgent Useragent { get; set; }
    }
    public class Chat_UpdateChatTopicUserAgentRequest
    {
        public int ChatTopicId { get; set; }
        public string Username { get; set; }
        /// <summary>
        /// This single-agent update takes both a Username and a ChatTopicAgent, while the plural
        /// request below takes an array of ChatTopicAgent and no Username.
        /// </summary>
        public ChatTopicAgent Useragent { get; set; }
    }
    public class Chat_UpdateChatTopicUserAgentsRequest
    {
        public int ChatTopicId { get; set; }
        public ChatTopicAgent[] Useragents { get; set; }
    }
    public class Chat_DeleteChatTopicUserAgentRequest
    {
        public int ChatTopicId { get; set; }
        public string Username { get; set; }
    }
    public class Chat_CreateChatSessionForTopicRequest
    {
        public int ChatTopicId { get; set; }
    }
}
