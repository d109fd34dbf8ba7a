using System;
using ZenreTix.CD.DSL.V1.StepModel;
namespace ZenreTix.CD.DSL.Database {
    /// <summary>
    /// Global is 0, so with Flags it also means no bits set. A test such as (value &amp; Global) ==
    /// Global is always true and cannot tell a global tag apart from a tagged one.
    /// </summary>
    [DbEnum("Target Entity of Tags", Layer.Data, Assembly.Data, false)]
    [Flags]
    public enum TagEntity {
        /// <summary>
        /// Global, not assigned to any particular target
        /// </summary>
        [DbEnumMember("Global, not assigned to any particular target")]Global = 0,
        
        /// <summary>
        /// Ticket / request
        /// </summary>
        [DbEnumMember("Ticket / request")]Ticket = 1,
    }

    /// <summary>
    /// The last DbEnum argument is true here and false on every other list shown. Bit 0x000002 is
    /// never assigned, so the values run 0x1, 0x4, 0x8 up to 0x400. A new action must take a single
    /// unused bit, or stored masks will read as other combinations.
    /// </summary>
    [DbEnum("Bitmask available ticket alert action", Layer.Data, Assembly.Data, true)]
    [Flags]
    public enum TicketAlertAction {
        /// <summary>
        /// Controls Reassign 
        /// </summary>
        [DbEnumMember("Controls Reassign")]ActionDelegate = 0x000001,
        
        /// <summary>
        /// Controls Email others
        /// </summary>
        [DbEnumMember("Controls Email others")]ActionEmail = 0x000004,
        
        /// <summary>
        /// Controls Email Contact
        /// </summary>
        [DbEnumMember("Controls Email Contact")]ActionEmailCustomer = 0x00008,
        
        /// <summary>
        /// Controls Email User
        /// </summary>
        [DbEnumMember("Controls Email User")]ActionEmailUser = 0x00010,
        
        /// <summary>
        /// Controls Email Category administrator
        /// </summary>
        [DbEnumMember("Controls Email Category administrator")]ActionEmailCategoryMaster = 0x00020,
        
        /// <summary>
        /// Controls SMS others
        /// </summary>
        [DbEnumMember("Controls SMS others")]ActionSms = 0x00040,
        
        /// <summary>
        /// Controls SMS Contact
        /// </summary>
        [DbEnumMember("Controls SMS Contact")]ActionSmsCustomer = 0x00080,
        
        /// <summary>
        /// Controls SMS User
        /// </summary>
        [DbEnumMember("Controls SMS User")]ActionSmsUser = 0x00100,
        
        /// <summary>
        /// Controls SMS Category administrator
        /// </summary>
        [DbEnumMember("Controls SMS Category administrator")]ActionSmsCategoryMaster = 0x00200,
        
        /// <summary>
        /// Controls Script
        /// </summary>
        [DbEnumMember("Controls Script")]ActionScript = 0x00400,
    }

    /// <summary>
    /// Default status for requests. Note that this is a preference which should be respected if making UI. It is not enforced by the APIs 
    /// </summary>
    [DbEnum("Default status for requests. Note that this is a preference which should be respected if making UI. It is not enforced by the APIs", Layer.Data, Assembly.Data, false)]
    public enum TicketCategoryClosingStatus : short {
        /// <summary>
        /// The ticket status should respect the user defined behaviour
        /// </summary>
        [DbEnumMember("The ticket status should respect the user defined behaviour")]UserDefined = 0,
        
        /// <summary>
        /// Indicates that the ticket status should be active as default
        /// </summary>
        [DbEnumMember("Indicates that the ticket status should be active as default")]Active = 1,
        
        /// <summary>
        /// Indicates that the ticket status should be closed as default
        /// </summary>
        [DbEnumMember("Indicates that the ticket status should be closed as default")]Closed = 2,
        
        /// <summary>
        /// Indicates that the ticket status should be postponed as default
        /// </summary>
        [DbEnumMember("Indicates that the ticket status should be postponed as default")]Postponed = 3,
    }

    /// <summary>
    /// The delegate method used for request assigned to this category
    /// </summary>
    [DbEnum("The delegate method used for request assigned to this category", Layer.Data, Assembly.Data, false)]
    public enum TicketCategoryDelegateMethod : short {
        /// <summary>
        /// The delegate method is unknown, should normally not occure in the database
        /// </summary>
        [DbEnumMember("The delegate method is unknown, should normally not occure in the database")]Unknown = 0,
        
        /// <summary>
        /// Delegate request even among the members of the category
        /// </summary>
        [DbEnumMember("Delegate request even among the members of the category")]Even = 1,
        
        /// <summary>
        /// Use weights on each member of the category when delegating requests
        /// </summary>
        [DbEnumMember("Use weights on each member of the category when delegating requests")]Weighted = 2,
        
        /// <summary>
        /// The user with the least active request will be delegated the request
        /// </summary>
        [DbEnumMember("The user with the least active request will be delegated the request")]Unfair = 3,
        
        /// <summary>
        /// Do not delegate request. Instead set them as unassigned
        /// </summary>
        [DbEnumMember("Do not delegate request. Instead set them as unassigned")]Not = 4,
    }

    /// <summary>
    /// Flags for the ticket category
    /// </summary>
    [DbEnum("Flags for the ticket category", Layer.Data, Assembly.Data, false)]
    [Flags]
    public enum TicketCategoryFlags {
        /// <summary>
        /// No flags set
        /// </summary>
        [DbEnumMember("No flags set")]Unknown = 0,
        
        /// <summary>
        /// The category is set to internal and is not available in the Customer Centre
        /// </summary>
        [DbEnumMember("The category is set to internal and is not available in the Customer Centre")]Internal = 0x0001,
        
        /// <summary>
        /// Only assign requests to logged in users
        /// </summary>
        [DbEnumMember("Only assign requests to logged in users")]OnlyLoggedInUsers = 0x0002,
        
        /// <summary>
        /// Assign to category administrator if no one is available
        /// </summary>
        [DbEnumMember("Assign to category administrator if no one is available")]DefaultToCategoryMaster = 0x0004,
        
        /// <summary>
        /// Show category in status view
        /// </summary>
        [DbEnumMember("Show category in status view")]ListInMain = 0x0008,
        
        /// <summary>
        /// Reassign requests on new message if user is not present
        /// </summary>
        [DbEnumMember("Reassign requests on new message if user is not present")]RedelegateNewMsg = 0x0010,
        
        /// <summary>
        /// Assign to our service contact if available
        /// </summary>
        [DbEnumMember("Assign to our service contact if available")]DelegateToOurContact = 0x0020,
        
        /// <summary>
        /// Merge outbound e-mails for this category with reply template
        /// </summary>
        [DbEnumMember("Merge outbound e-mails for this category with reply template")]PropagateReplyTemplate = 0x0040,
        
        /// <summary>
        /// Only members have access to requests in this category
        /// </summary>
        [DbEnumMember("Only members have access to requests in this category")]MembersOnly = 0x0080,
        
        /// <summary>
        /// Send notification to members about new request
        /// </summary>
        [DbEnumMember("Send notification to members about new request")]NotifyMembers = 0x0100,
        
        /// <summary>
        /// Take ownership by default when replying
        /// </summary>
        [DbEnumMember("Take ownership by default when replying")]AcceptWhenReplying = 0x0200,
    }

    /// <summary>
    /// Classification of ticket messages
    /// </summary>
    [DbEnum("Classification of ticket messages", Layer.Data, Assembly.Data, false)]
    public enum TicketMessageCategory : short {
        /// <summary>
        /// A normal message 
        /// </summary>
        [DbEnumMember("A normal message")]Message = 0,
        
        /// <summary>
        /// Email bounce
        /// </summary>
        [DbEnumMember("Email bounce")]Bounce = 1,
        
        /// <summary>
        /// This message is the error message returned by the sending system (for example a mail server)
        /// </summary>
        [DbEnumMember("This message is the error message returned by the sending system (for example a mail server)")]OutboxFailed = 2,
    }

    /// <summary>
    /// Indicates if the field body contains plain or html text
    /// </summary>
    [DbEnum("Indicates if the field body contains plain or html text", Layer.Data, Assembly.Data, false)]
    public enum TicketMessageType : short {
        /// <summary>
        /// Unknown type
        /// </summary>
        [DbEnumMember("Unknown type")]Unknown = 0,
        
        /// <summary>
        /// The body field contains plain text
        /// </summary>
        [DbEnumMember("The body field contains plain text")]Plain = 1,
        
        /// <summary>
        /// The body field contains html text
        /// </summary>
        [DbEnumMember("The body field contains html text")]Html = 2,
    }

    /// <summary>
    /// The different types of escalate events that can be set
    /// </summary>
    [DbEnum("The different types of escalate events that can be set", Layer.Data, Assembly.Data, false)]
    public enum TicketPriorityEscalateEvent {
        /// <summary>
        /// No esclate event set
        /// </summary>
        [DbEnumMember("No esclate event set")]None = -1,
        
        /// <summary>
        /// This event will stop the escalation chain
        /// </summary>
        [DbEnumMember("This event will stop the escalation chain")]Stop = 0,
        
        /// <summary>
        /// Continue the escalation event from where it was previously stopped
        /// </summary>
        [DbEnumMember("Continue the escalation event from where it was previously stopped")]Continue = 1,
        
        /// <summary>
        /// Start the escalation chain over from the beginning
        /// </summary>
        [DbEnumMember("Start the escalation chain over from the beginning")]Restart = 2,
    }

    /// <summary>
    /// Flags for the ticket priority
    /// </summary>
    [DbEnum("Flags for the ticket priority", Layer.Data, Assembly.Data, false)]
    [Flags]
    public enum TicketPriorityFlags {
        /// <summary>
        /// No flags set
        /// </summary>
        [DbEnumMember("No flags set")]Unknown = 0,
        
        /// <summary>
        /// The ticket priority will be avilable in the Customer Centre
        /// </summary>
        [DbEnumMember("The ticket priority will be avilable in the Customer Centre")]External = 0x0001,
        
        /// <summary>
        /// This is the ticket priority that should default be set in the UI when creating a request
        /// </summary>
        [DbEnumMember("This is the ticket priority that should default be set in the UI when creating a request")]Default = 0x0002,
        
        /// <summary>
        /// Escalate requests according to time frame
        /// </summary>
        [DbEnumMember("Escalate requests according to time frame")]AlertSchedule = 0x0004,
    }

    /// <summary>
    /// Status of the ticket priority
    /// </summary>
    [DbEnum("Status of the ticket priority", Layer.Data, Assembly.Data, false)]
    public enum TicketPriorityStatus : short {
        /// <summary>
        /// The status is unknown, should normally not occure in the database
        /// </summary>
        [DbEnumMember("The status is unknown, should normally not occure in the database")]Unknown = 0,
        
        /// <summary>
        /// The status is normal
        /// </summary>
        [DbEnumMember("The status is normal")]Normal = 1,
        
        /// <summary>
        /// The status is marked as deleted
        /// </summary>
        [DbEnumMember("The status is marked as deleted")]Deleted = 2,
    }

    /// <summary>
    /// Whether the owner has read the ticket or not (red, yellow, green)
    /// </summary>
    [DbEnum("Whether the owner has read the ticket or not (red, yellow, green)", Layer.Data, Assembly.Data, false)]
    public enum TicketReadStatus : short {
        /// <summary>
        /// Unknown status
        /// </summary>
        [DbEnumMember("Unknown status")]Unknown = 0,
        
        /// <summary>
        /// The ticket has been read by the owner
        /// </summary>
        [DbEnumMember("The ticket has been read by the owner")]Green = 1,
        
        /// <summary>
        /// The ticket has received new information since last read
        /// </summary>
        [DbEnumMember("The ticket has received new information since last read")]Yellow = 2,
        
        /// <summary>
        /// The ticket is unread by the owner
        /// </summary>
        [DbEnumMember("The ticket is unread by the owner")]Red = 3,
    }

    /// <summary>
    /// Indicates if a ticket is external or internal
    /// </summary>
    [DbEnum("Indicates if a ticket is external or internal", Layer.Data, Assembly.Data, false)]
    public enum TicketSecurityLevel : short {
        /// <summary>
        /// Unknown level
        /// </summary>
        [DbEnumMember("Unknown level")]Unknown = 0,
        
        /// <summary>
        /// Internal tickets will not be shown on the Customer Centre
        /// </summary>
        [DbEnumMember("Internal tickets will not be shown on the Customer Centre")]Internal = 1,
        
        /// <summary>
        /// External tickets will be shown on the Customer Centre
        /// </summary>
        [DbEnumMember("External tickets will be shown on the Customer Centre")]External = 2,
    }

    /// <summary>
    /// Values are powers of two, so a stored mask combines fields. For example, Email | Name |
    /// Phone = 1 + 2 + 8 = 11. The type is short, so at most 15 positive bits fit before the sign
    /// bit.
    /// </summary>
    [DbEnum("Chat Topic required fields in pre-form.", Layer.Data, Assembly.Data, false)]
    [Flags]
    public enum WidgetRequiredFields : short {
        /// <summary>
        /// No required fields
        /// </summary>
        [DbEnumMember("No required fields")]None = 0,
        
        /// <summary>
        /// Email field is required
        /// </summary>
        [DbEnumMember("Email field is required")]Email = 1,
        
        /// <summary>
        /// Name field is required
        /// </summary>
        [DbEnumMember("Name field is required")]Name = 2,
        
        /// <summary>
        /// Company field is required
        /// </summary>
        [DbEnumMember("Company field is required")]Company = 4,
        
        /// <summary>
        /// Phone field is required
        /// </summary>
        [DbEnumMember("Phone field is required")]Phone = 8,
        
        /// <summary>
        /// Country field is required
        /// </summary>
        [DbEnumMember("Country field is required")]Country = 16,
    }
    /// <summary>
    /// Stored as a short, with Classic = 0. A row with no value set therefore reads back as
    /// Classic, which matches the 0/1 mapping given in the description.
    /// </summary>
    [DbEnum("Chat Topic widget_theme: classic(0) or modern(1).", Layer.Data, Assembly.Data, false)]
    public enum WidgetTheme : short {
        /// <summary>
        /// Set widget theme to classic
        /// </summary>
        [DbEnumMember("Set widget theme to classic")]Classic = 0,
        
        /// <summary>
        /// Set widget theme to modern
        /// </summary>
        [DbEnumMember("Set widget theme to modern")]Modern = 1,
    }
}
