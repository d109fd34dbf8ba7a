/*
 * Declares the code sets for chat messages, sessions and topics, each tagged with DbEnum and
 * DbEnumMember metadata that gives a description for the enum and for every member. A message's
 * ChatMessageType says which way it goes, and when it is Special, ChatMessageSpecialType gives the
 * kind of event. ChatSessionStatus tracks where a session stands, ChatTopicFlag holds per-topic
 * options as a bitmask, and ChatWidgetSize picks the widget size. The two message enums are
 * internal and the others are public.
 */
using System;
using ZenreTix.CD.DSL.V1.StepModel;
namespace ZenreTix.CD.DSL.Database.Steps_Chat {
    [DbEnum("Chat Message Special type", Layer.Data, Assembly.Data, false)]
    internal enum ChatMessageSpecialType : short {
        [DbEnumMember("None")]None = 0,
        [DbEnumMember("Welcome")]Welcome = 1,
        [DbEnumMember("Url")]Url = 2,
        [DbEnumMember("Block")]Block = 3,
        /// <summary>
        /// Numbering skips 4, so the values run from 0 to 3 and then from 5 to 17.
        /// </summary>
        [DbEnumMember("NewSession")]NewSession = 5,
        [DbEnumMember("TransferedSession")]TransferedSession = 6,
        [DbEnumMember("Error")]Error = 7,
        [DbEnumMember("SessionDeleted")]SessionDeleted = 8,
        [DbEnumMember("FaqSuccessQuestion")]FaqSuccessQuestion = 9,
        [DbEnumMember("ClosedByUser")]ClosedByUser = 10,
        [DbEnumMember("ClosedByCustomer")]ClosedByCustomer = 11,
        [DbEnumMember("ClosedByIdle")]ClosedByIdle = 12,
        [DbEnumMember("TransferRejected")]TransferRejected = 13,
        [DbEnumMember("ReopenedByCustomer")]ReopenedByCustomer = 14,
        [DbEnumMember("ClickedOption")]ClickedOption = 15,
        [DbEnumMember("Bot message")]BotMessage = 16,
        [DbEnumMember("Message has a list of clickable options. Options are as JSON array in specialParam")]Options = 17,
    }

    [DbEnum("Chat Message type", Layer.Data, Assembly.Data, false)]
    internal enum ChatMessageType : short {
        [DbEnumMember("Invalid")]Invalid = 0,
        [DbEnumMember("Message is from user agent to customer")]ToCustomer = 1,
        [DbEnumMember("Message is from customer to user agent")]ToUser = 2,
        /// <summary>
        /// The member text says the separate special-type value is meant to be read only for
        /// Special messages, and 0 marks an unset type.
        /// </summary>
        [DbEnumMember("Special message - see SpecialType field for details")]Special = 3,
    }

    [DbEnum("Chat Session status", Layer.Data, Assembly.Data, false)]
    public enum ChatSessionStatus : short {
        /// <summary>
        /// Stored value 0 is named Invalid in code but labelled Unknown in its metadata.
        /// </summary>
        [DbEnumMember("Unknown")]Invalid = 0,
        [DbEnumMember("PreChatForm")]PreChatForm = 1,
        [DbEnumMember("FAQ")]Faq = 2,
        [DbEnumMember("OfflineForm")]OfflineForm = 3,
        [DbEnumMember("InQueue - waiting to be picked up")]InQueue = 4,
        [DbEnumMember("CustomerLast - customer wrote last message")]CustomerLast = 5,
        [DbEnumMember("UserLast - user agent wrote last message")]UserLast = 6,
        [DbEnumMember("Finished - may be deleted later")]Finished = 7,
        [DbEnumMember("Deleted - ready to delete. Usually cleaned within 24 hrs")]Deleted = 8,
        [DbEnumMember("Closed")]Closed = 9,
        [DbEnumMember("RequestPosted")]RequestPosted = 10,
        [DbEnumMember("ClosedFromQueue")]ClosedFromQueue = 11,
    }

    [DbEnum("Chat Topic flags", Layer.Data, Assembly.Data, false)]
    [Flags]
    public enum ChatTopicFlag : int {
        [DbEnumMember("Nothing")]None = 0,
        [DbEnumMember("Alert using Popup")]PopupAlert = 1,
        [DbEnumMember("Alert using E-mail")]EmailAlert = 2,
        [DbEnumMember("Collect GDPR consent before chat")]CollectConsent = 4,
        [DbEnumMember("Use custom queue message")]UseCustomQueueMessage = 8,
        [DbEnumMember("Show large widget")]WidgetSizeLarge = 16,
        [DbEnumMember("Collect GDPR consent on offline chat form")]OfflineCollectConsent = 32,
        [DbEnumMember("Use offline form capability from queue")]UseQueueOfflineForm = 64,
    }

    /// <summary>
    /// Chat widget size: normal or large
    /// </summary>
    [DbEnum("Chat widget size: normal or large", Layer.Data, Assembly.Data, false)]
    public enum ChatWidgetSize : short {
        /// <summary>
        /// Normal chat widget size.
        /// </summary>
        [DbEnumMember("Normal chat widget size.")]Normal = 0,
        /// <summary>
        /// Large size chat widget.
        /// </summary>
        [DbEnumMember("Large size chat widget.")]Large = 1,
    }
}
