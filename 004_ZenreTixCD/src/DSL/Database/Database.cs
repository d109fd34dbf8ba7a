/*
 * Declares ten enums of numeric codes: CRMScript event triggers, form submission status and form
 * type, login bits, recipient sorting, reply template access level, body options and kinds,
 * service authentication status, and shipment message parts. Each enum carries a DbEnum attribute
 * with a description, a Layer value, the string "ZenreTix.Data" and false, and each member carries
 * a DbEnumMember description, so every code's meaning is attached to the type as metadata.
 * EventHandlerType and ReplyTemplateFlags use the default int underlying type, and the other eight
 * are declared as short. Three are marked [Flags] and use single-bit values meant to be combined,
 * while the rest hold one value at a time.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using System;

namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Trigger codes are grouped by number: 100–106 new ticket, 109–113 ticket events, 120–122
    /// reopening, 140–145 changed fields, 150–153 messages, 200–305 assorted triggers, 400–403
    /// chat, 500–710 service screens and 1001–1113 sales saves. Every member has an explicit value,
    /// so adding or reordering members never shifts an existing number. Gaps such as 107–108 or
    /// 114–119 have no member. This is the only enum here given Layer.Core; every other one uses
    /// Layer.Service.
    /// </summary>
    [DbEnum("CrmScript Event triggers - when CRMScript is run based on user or system actions. ", Layer.Core, "ZenreTix.Data", false)]
    public enum EventHandlerType
    {
        [DbEnumMember("Unknown trigger")] Unknown = 0,

        /// <summary>
        /// NewTicket takes the round value 100, and the six variants after it count up one by one
        /// to 106.
        /// </summary>
        [DbEnumMember("NewTicket")] NewTicket = 100,
        [DbEnumMember("NewTicketFromCustomerCenter")] NewTicketFromCustomerCenter = 101,
        [DbEnumMember("NewTicketFromEmail")] NewTicketFromEmail = 102,
        [DbEnumMember("NewTicketFromCustomerCenterBeforeSave")] NewTicketFromCustomerCenterBeforeSave = 103,
        [DbEnumMember("NewTicketFromSpmLink")] NewTicketFromSpmLink = 104,
        [DbEnumMember("NewNotifyTicketFromForm")] NewNotifyTicketFromForm = 105,
        [DbEnumMember("NewTicketFromForm")] NewTicketFromForm = 106,

        /// <summary>
        /// This block starts at 109 rather than 107, so 107 and 108 stay free.
        /// </summary>
        [DbEnumMember("TicketSave")] TicketSave = 109,
        [DbEnumMember("TicketClosed")] TicketClosed = 110,
        [DbEnumMember("TicketPostponed")] TicketPostponed = 111,
        [DbEnumMember("TicketDeleted")] TicketDeleted = 112,
        [DbEnumMember("TicketActivated")] TicketActivated = 113,

        [DbEnumMember("TicketReopened")] TicketReopened = 120,
        [DbEnumMember("TicketReopenedFromCustomerCenter")] TicketReopenedFromCustomerCenter = 121,
        [DbEnumMember("TicketReopenedFromEmail")] TicketReopenedFromEmail = 122,

        [DbEnumMember("TicketChangedPriority")] TicketChangedPriority = 140,
        [DbEnumMember("TicketChangedCategory")] TicketChangedCategory = 141,
        [DbEnumMember("TicketChangedOwnedBy")] TicketChangedOwnedBy = 142,
        [DbEnumMember("TicketChangedPrimaryCustomer")] TicketChangedPrimaryCustomer = 143,
        [DbEnumMember("TicketChangedTicketStatus")] TicketChangedTicketStatus = 144,
        [DbEnumMember("TicketChangedSlevel")] TicketChangedSlevel = 145,

        /// <summary>
        /// Message triggers 150–153 come after the changed-field block 140–145, leaving 146–149
        /// without a member.
        /// </summary>
        [DbEnumMember("TicketMessageAdded")] TicketMessageAdded = 150,
        [DbEnumMember("TicketInternalMessageAdded")] TicketInternalMessageAdded = 151,
        [DbEnumMember("TicketExternalMessageAdded")] TicketExternalMessageAdded = 152,
        [DbEnumMember("TicketMessageSentimentCalculated")] TicketMessageSentimentCalculated = 153,

        [DbEnumMember("CompactModeInjection")] CompactModeInjection = 200,

        [DbEnumMember("CustomerCenterAuthentication")] CustomerCenterAuthentication = 210,
        /// <summary>
        /// 300–305 run consecutively even though the member names cover several subjects, so within
        /// this range the hundreds digit does not mark one group.
        /// </summary>
        [DbEnumMember("ScheduledTaskFailed")] ScheduledTaskFailed = 300,
        [DbEnumMember("DbiTaskFailed")] DbiTaskFailed = 301,

        [DbEnumMember("CustomerSetSubscriptions")] CustomerSetSubscriptions = 302,
        [DbEnumMember("ImportMailBeforeProcessing")] ImportMailBeforeProcessing = 303,
        [DbEnumMember("ImportMailAfterProcessing")] ImportMailAfterProcessing = 304,
        [DbEnumMember("MainMenu")] MainMenu = 305,

        /// <summary>
        /// The chat codes are consecutive; the before-save message trigger is 402 and the
        /// after-save one is 403.
        /// </summary>
        [DbEnumMember("ChatNewSession")] ChatNewSession = 400,
        [DbEnumMember("ChatSessionChangedStatus")] ChatSessionChangedStatus = 401,
        [DbEnumMember("ChatBeforeSaveNewMessage")] ChatBeforeSaveNewMessage = 402,
        [DbEnumMember("ChatAfterSaveNewMessage")] ChatAfterSaveNewMessage = 403,

        /// <summary>
        /// Service screen codes share a screen index across three phases. The hundreds digit picks
        /// the phase (5 load, 6 before submit, 7 after submit), and the last two digits pick the
        /// screen, so EditTicket is 504, 604 and 704. A new screen with index 11 would need 511,
        /// 611 and 711 to keep this pattern.
        /// </summary>
        [DbEnumMember("ServiceScreenNewTicketLoad")] ServiceScreenNewTicketLoad = 500,
        [DbEnumMember("ServiceScreenNewQuickTicketLoad")] ServiceScreenNewQuickTicketLoad = 501,
        [DbEnumMember("ServiceScreenListTicketMessagesLoad")] ServiceScreenListTicketMessagesLoad = 502,
        [DbEnumMember("ServiceScreenAddMessageLoad")] ServiceScreenAddMessageLoad = 503,
        [DbEnumMember("ServiceScreenEditTicketLoad")] ServiceScreenEditTicketLoad = 504,
        [DbEnumMember("ServiceScreenViewCustomerLoad")] ServiceScreenViewCustomerLoad = 505,
        [DbEnumMember("ServiceScreenEditCustomerLoad")] ServiceScreenEditCustomerLoad = 506,
        [DbEnumMember("ServiceScreenViewCompanyLoad")] ServiceScreenViewCompanyLoad = 507,
        [DbEnumMember("ServiceScreenEditCompanyLoad")] ServiceScreenEditCompanyLoad = 508,
        [DbEnumMember("ServiceScreenForwardLoad")] ServiceScreenForwardLoad = 509,
        [DbEnumMember("ServiceScreenEditExtraTableLoad")] ServiceScreenEditExtraTableLoad = 510,

        /// <summary>
        /// Each value here is its load counterpart plus 100, for example
        /// ServiceScreenForwardBeforeSubmit 609 = ServiceScreenForwardLoad 509 + 100.
        /// </summary>
        [DbEnumMember("ServiceScreenNewTicketBeforeSubmit")] ServiceScreenNewTicketBeforeSubmit = 600,
        [DbEnumMember("ServiceScreenNewQuickTicketBeforeSubmit")] ServiceScreenNewQuickTicketBeforeSubmit = 601,
        [DbEnumMember("ServiceScreenListTicketMessagesBeforeSubmit")] ServiceScreenListTicketMessagesBeforeSubmit = 602,
        [DbEnumMember("ServiceScreenAddMessageBeforeSubmit")] ServiceScreenAddMessageBeforeSubmit = 603,
        [DbEnumMember("ServiceScreenEditTicketBeforeSubmit")] ServiceScreenEditTicketBeforeSubmit = 604,
        [DbEnumMember("ServiceScreenViewCustomerBeforeSubmit")] ServiceScreenViewCustomerBeforeSubmit = 605,
        [DbEnumMember("ServiceScreenEditCustomerBeforeSubmit")] ServiceScreenEditCustomerBeforeSubmit = 606,
        [DbEnumMember("ServiceScreenViewCompanyBeforeSubmit")] ServiceScreenViewCompanyBeforeSubmit = 607,
        [DbEnumMember("ServiceScreenEditCompanyBeforeSubmit")] ServiceScreenEditCompanyBeforeSubmit = 608,
        [DbEnumMember("ServiceScreenForwardBeforeSubmit")] ServiceScreenForwardBeforeSubmit = 609,
        [DbEnumMember("ServiceScreenEditExtraTableBeforeSubmit")] ServiceScreenEditExtraTableBeforeSubmit = 610,

        /// <summary>
        /// Each value is its before-submit counterpart plus 100, so the extra table editor goes
        /// 510, 610, 710.
        /// </summary>
        [DbEnumMember("ServiceScreenNewTicketAfterSubmit")] ServiceScreenNewTicketAfterSubmit = 700,
        [DbEnumMember("ServiceScreenNewQuickTicketAfterSubmit")] ServiceScreenNewQuickTicketAfterSubmit = 701,
        [DbEnumMember("ServiceScreenListTicketMessagesAfterSubmit")] ServiceScreenListTicketMessagesAfterSubmit = 702,
        [DbEnumMember("ServiceScreenAddMessageAfterSubmit")] ServiceScreenAddMessageAfterSubmit = 703,
        [DbEnumMember("ServiceScreenEditTicketAfterSubmit")] ServiceScreenEditTicketAfterSubmit = 704,
        [DbEnumMember("ServiceScreenViewCustomerAfterSubmit")] ServiceScreenViewCustomerAfterSubmit = 705,
        [DbEnumMember("ServiceScreenEditCustomerAfterSubmit")] ServiceScreenEditCustomerAfterSubmit = 706,
        [DbEnumMember("ServiceScreenViewCompanyAfterSubmit")] ServiceScreenViewCompanyAfterSubmit = 707,
        [DbEnumMember("ServiceScreenEditCompanyAfterSubmit")] ServiceScreenEditCompanyAfterSubmit = 708,
        [DbEnumMember("ServiceScreenForwardAfterSubmit")] ServiceScreenForwardAfterSubmit = 709,
        [DbEnumMember("ServiceScreenEditExtraTableAfterSubmit")] ServiceScreenEditExtraTableAfterSubmit = 710,

        /// <summary>
        /// Sales before-save codes are 1000 plus an entity index that runs from 1 for Appointment
        /// to 13 for QuoteLine.
        /// </summary>
        [DbEnumMember("SalesBeforeSaveAppointment")] SalesBeforeSaveAppointment = 1001,
        [DbEnumMember("SalesBeforeSaveStakeholder")] SalesBeforeSaveStakeholder = 1002,
        [DbEnumMember("SalesBeforeSaveQuote")] SalesBeforeSaveQuote = 1003,
        [DbEnumMember("SalesBeforeSaveDocument")] SalesBeforeSaveDocument = 1004,
        [DbEnumMember("SalesBeforeSaveContact")] SalesBeforeSaveContact = 1005,
        [DbEnumMember("SalesBeforeSavePerson")] SalesBeforeSavePerson = 1006,
        [DbEnumMember("SalesBeforeSaveRelation")] SalesBeforeSaveRelation = 1007,
        [DbEnumMember("SalesBeforeSaveSale")] SalesBeforeSaveSale = 1008,
        [DbEnumMember("SalesBeforeSaveProject")] SalesBeforeSaveProject = 1009,
        [DbEnumMember("SalesBeforeSaveSelection")] SalesBeforeSaveSelection = 1010,
        [DbEnumMember("SalesBeforeSaveProjectMember")] SalesBeforeSaveProjectMember = 1011,
        [DbEnumMember("SalesBeforeSaveSelectionMember")] SalesBeforeSaveSelectionMember = 1012,
        [DbEnumMember("SalesBeforeSaveQuoteLine")] SalesBeforeSaveQuoteLine = 1013,

        /// <summary>
        /// After-save codes reuse the same entity index with 1100 as the base, so each entity's
        /// after-save code is its before-save code plus 100: Quote is 1003 before and 1103 after.
        /// </summary>
        [DbEnumMember("SalesAfterSaveAppointment")] SalesAfterSaveAppointment = 1101,
        [DbEnumMember("SalesAfterSaveStakeholder")] SalesAfterSaveStakeholder = 1102,
        [DbEnumMember("SalesAfterSaveQuote")] SalesAfterSaveQuote = 1103,
        [DbEnumMember("SalesAfterSaveDocument")] SalesAfterSaveDocument = 1104,
        [DbEnumMember("SalesAfterSaveContact")] SalesAfterSaveContact = 1105,
        [DbEnumMember("SalesAfterSavePerson")] SalesAfterSavePerson = 1106,
        [DbEnumMember("SalesAfterSaveRelation")] SalesAfterSaveRelation = 1107,
        [DbEnumMember("SalesAfterSaveSale")] SalesAfterSaveSale = 1108,
        [DbEnumMember("SalesAfterSaveProject")] SalesAfterSaveProject = 1109,
        [DbEnumMember("SalesAfterSaveSelection")] SalesAfterSaveSelection = 1110,
        [DbEnumMember("SalesAfterSaveProjectMember")] SalesAfterSaveProjectMember = 1111,
        [DbEnumMember("SalesAfterSaveSelectionMember")] SalesAfterSaveSelectionMember = 1112,
        [DbEnumMember("SalesAfterSaveQuoteLine")] SalesAfterSaveQuoteLine = 1113,
    }
    
    /// <summary>
    /// Values are implicit and count up from Unknown = 0: InProgress 1, EmailVerification 2,
    /// Submitted 3, Processed 4, Failed 5. Inserting a member anywhere but the end would renumber
    /// every member after it.
    /// </summary>
    [DbEnum("What is the status of this submission", Layer.Service, "ZenreTix.Data", false)]
    public enum FormSubmissionStatus : short
    {
        [DbEnumMember("Unknown status")]
        Unknown = 0,
        [DbEnumMember("In progress, the customer has started filling out fields but has not yet submitted")]
        InProgress,
        [DbEnumMember("EmailVerification, the customer has submitted but we are waiting for click from sent email")]
        EmailVerification,
        [DbEnumMember("Submitted, the form is submitted but has not yet been executed")]
        Submitted,
        [DbEnumMember("Processed, the actions of the form have been executed")]
        Processed,
        [DbEnumMember("Failed, there was an error when processing the form")]
        Failed,
    }
    
    /// <summary>
    /// Normal = 0 is also the default value of the type, so an unset FormType reads as Normal, and
    /// Template is implicitly 1.
    /// </summary>
    [DbEnum("What kind of form is this", Layer.Service, "ZenreTix.Data", false)]
    public enum FormType : short
    {
        [DbEnumMember("A form instance")]
        Normal = 0,
        [DbEnumMember("A form template")]
        Template
    }
    
    /// <summary>
    /// Each member is one bit of the short value, and only bit 0x01 is named. Test it with a mask
    /// such as (flags &amp; LoginFlags.HideIEWarning) != 0, because other bits may be set in the
    /// same value. 0 means no bit is set and has no named member.
    /// </summary>
    [DbEnum("Bits in login.flags", Layer.Service, "ZenreTix.Data", false)]
    [Flags]
    public enum LoginFlags : short
    {
        [DbEnumMember("Hide warning about Internet Explorer being deprecated")]
        HideIEWarning = 0x01,
    }
    
    /// <summary>
    /// Implicit values run from 0 to 4, so CompanyName is 2 and PersonLastname is 4. None = 0 is
    /// also what an unset value reads as.
    /// </summary>
    [DbEnum("The different types of recipient sorting available", Layer.Service, "ZenreTix.Data", false)]
    public enum RecipientSorting : short
    {
        [DbEnumMember("No sorting")]
        None = 0,
        [DbEnumMember("Sort by country and zip code")]
        CountryZipCode,
        [DbEnumMember("Sort by company name")]
        CompanyName,
        [DbEnumMember("Sort by company number")]
        CompanyNumber,
        [DbEnumMember("Sort by person last name")]
        PersonLastname,
    }
    
    /// <summary>
    /// Values start at 1, so default(ReplyTemplateAccessLevel), which is 0, matches no member. By
    /// the member descriptions, access narrows as the number grows: Full 1, Read 2, None 3.
    /// </summary>
    [DbEnum("Describes access level to get reply templaes", Layer.Service, "ZenreTix.Data", false)]
    public enum ReplyTemplateAccessLevel : short
    {
        [DbEnumMember("Everyone can read and edit")]
        Full = 1,
        [DbEnumMember("Everyone can read, but only you can edit")]
        Read = 2,
        [DbEnumMember("Only you can read or edit")]
        None = 3
    }
    
    /// <summary>
    /// Each member is a separate bit, and they can be combined: IncludePlain | IncludeHtml is
    /// 0x0006, and adding Default gives 0x0007. A value of 0 has no named member.
    /// </summary>
    [DbEnum("Flags for the reply template body", Layer.Service, "ZenreTix.Data", false)]
    [Flags]
    public enum ReplyTemplateBodyFlags : short
    {
        [DbEnumMember("Default")] 
        ReplyTemplateBodyDefault = 0x0001,

        [DbEnumMember("Plaintext")] 
        ReplyTemplateBodyIncludePlain = 0x0002,

        [DbEnumMember("Html")]
        ReplyTemplateBodyIncludeHtml = 0x0004,
    }

    
    
    /// <summary>
    /// Values run consecutively from 0x0001 to 0x0017 (1 to 23), and the type has no [Flags]
    /// attribute. Members therefore overlap in their bits (0x0003 = 0x0001 | 0x0002), and a value
    /// picks out a member only by equality, not by masking.
    /// </summary>
    [DbEnum("Describes access level to get reply templaes", Layer.Service, "ZenreTix.Data", false)]
    public enum ReplyTemplateFlags
    {
        [DbEnumMember("System template for reply to new customers")] ReplyTemplateCustomerNewCustomer = 0x0001,
        [DbEnumMember("System template for reply to customers on new request")] ReplyTemplateCustomerCustomerReply = 0x0002,
        [DbEnumMember("System template for sending password to customers")] ReplyTemplateCustomerPassword = 0x0003,
        [DbEnumMember("System template for sending an overview of open requests to a user")] ReplyTemplateUserActiveTickets = 0x0004,
        [DbEnumMember("System template for notifying a user that a new message has arrived")] ReplyTemplateUserNewMessage = 0x0005,
        [DbEnumMember("System template for notifying a user that a request has been activated")] ReplyTemplateUserTicketActivated = 0x0006,
        [DbEnumMember("System template for notifying a user that a request has been escalated")] ReplyTemplateUserTicketAlarm = 0x0007,
        [DbEnumMember("System template for notifying a user that a new request has arrived")] ReplyTemplateUserNewTicket = 0x0008,
        [DbEnumMember("Not system templates")] ReplyTemplateAll = 0x0009,
        [DbEnumMember("Used for installing or updating system templates")] ReplyTemplateNone = 0x000a,
        [DbEnumMember("System template for notifying a user that one of the user's requests has been taken over by another user")] ReplyTemplateUserTicketTakenOver = 0x000b,
        [DbEnumMember("System template for formatting the question when a request is published in the FAQ module")] ReplyTemplatePublishKbQuestion = 0x000c,
        [DbEnumMember("System template for formatting the answer when a request is published in the FAQ module")] ReplyTemplatePublishKbAnswer = 0x000d,
        [DbEnumMember("System template defining weekly statistics layout")] ReplyTemplateWeekStat = 0x000e,
        [DbEnumMember("New message in a request in the favourites list: %ticket.title%")] ReplyTemplateHotlistNewMessage = 0x000f,
        [DbEnumMember("A request in the favourites list has been activated")] ReplyTemplateHotlistTicketActivated = 0x0010,
        [DbEnumMember("System template for notifying a user that a request in the favourites list has been escalated")] ReplyTemplateHotlistTicketAlarm = 0x0011,
        /// <summary>
        /// 0x00012 is hexadecimal 0x12, which is 18. The extra leading zero does not change the
        /// value, and it follows 0x0011 = 17 in sequence.
        /// </summary>
        [DbEnumMember("System template for notifying a user that a request in the user's favourites list has been taken over by another user")] ReplyTemplateHotlistTicketTakenOver = 0x00012,
        [DbEnumMember("System template for sending warning to administrator about expiring licence")] ReplyTemplateLicenseExpirationWarning = 0x0013,
        [DbEnumMember("System template - confirm customer email")] ReplyTemplateCustomerConfirmEmail = 0x0014,
        [DbEnumMember("System template: print request")] ReplyTemplatePrintTicket = 0x0015,
        [DbEnumMember("System template: Chat log")] ReplyTemplateCustomerChatLog = 0x0016,
        [DbEnumMember("System template - new link")] ReplyTemplateNewLink = 0x0017,
    }

    /// <summary>
    /// Implicit values are Unknown 0, Initialized 1 and Error 2. A member added at the end keeps
    /// these numbers.
    /// </summary>
    [DbEnum("Possible statuses for a ServiceAuth.", Layer.Service, "ZenreTix.Data", false)]
    public enum ServiceAuthStatus : short
    {
        [DbEnumMember("Unknown status")]
        Unknown = 0,
        [DbEnumMember("Initialized")]
        Initialized,
        [DbEnumMember("Error")]
        Error,
    }

    /// <summary>
    /// Each member is its own bit, so a message with a plain and an HTML part is Plain | Html =
    /// 0x0003, and one with an SMS and a document is Sms | Document = 0x0018.
    /// </summary>
    [DbEnum("Bitmask defining what type of shipment message this is", Layer.Service, "ZenreTix.Data", false)]
    [Flags]
    public enum ShipmentMessageType : short
    {
        [DbEnumMember("Contains a plain part")]
        Plain = 0x0001,
        [DbEnumMember("Contains a HTML part")]
        Html = 0x0002,
        [DbEnumMember("Obsolete")]
        SourceView = 0x0004,
        [DbEnumMember("Contains a SMS")]
        Sms = 0x0008,
        /// <summary>
        /// Document is 0x0010 = 16, the fifth bit, above Sms at 0x0008.
        /// </summary>
        [DbEnumMember("Contains a document. The document_message field contains the id of the actual document")]
        Document = 0x0010,
    }
}
