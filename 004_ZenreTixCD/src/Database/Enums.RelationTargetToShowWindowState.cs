/*
 * Defines enumerations that carry database metadata: each type has a DbEnum attribute with a
 * description, a Layer value and a target name, and each member has a DbEnumMember description.
 * All but SelectionSystemType are backed by short. Some types are bit flags combined with OR, and
 * the rest are plain state codes. If these numbers are stored, as the descriptions say, changing
 * one changes the meaning of every row that already holds it. There are no methods or shared state
 * here; the types are related only by these attributes.
 */
using ZenreTix.CD.DSL.V1.StepModel;

using System;

namespace ZenreTix.CD.Database
{
    /// <summary>
    /// Both is 3, which is the same bits as Contact (1) OR Person (2). The type has no Flags
    /// attribute, though, so an equality test treats Both as its own value. A check such as target
    /// == Contact does not match Both.
    /// </summary>
    [DbEnum("Target type of relation. (Contact, person or both)", Layer.DTO, "ZenreTix.Data")]
    public enum RelationTarget : short
    {
        [DbEnumMember("None")]
        None = 0,
        [DbEnumMember("Contact")]
        Contact = 1,
        [DbEnumMember("Person")]
        Person = 2,
        [DbEnumMember("Both")]
        Both = 3
    }

    /// <summary>
    /// The values run from 0 to 9 with no gaps, and the descriptions for 2 to 8 begin with their
    /// own number. Contact is described as company reports, so the member name and its label
    /// differ.
    /// </summary>
    [DbEnum("The avaliable category", Layer.DTO, "ZenreTix.Data")]
    public enum ReportCategory : short
    {
        [DbEnumMember("New/empty report")]
        None = 0,
        [DbEnumMember("All reports")]
        All = 1,
        [DbEnumMember("2: Company reports")]
        Contact = 2,
        [DbEnumMember("3: Project reports")]
        Project = 3,
        [DbEnumMember("4: Sale reports")]
        Sale = 4,
        [DbEnumMember("5: Appointment reports")]
        Appointment = 5,
        [DbEnumMember("6: Selection reports")]
        Selection = 6,
        [DbEnumMember("7: Person reports")]
        Person = 7,
        [DbEnumMember("8: Diary reports")]
        Diary = 8,
        [DbEnumMember("Favorite reports for an associate")]
        Favorites = 9
    }

    /// <summary>
    /// Every description here is empty, so these members carry no label text. The digits in
    /// CalendarWeek5 and CalendarWeek7 are part of the names; the stored values are 5 and 6.
    /// </summary>
    [DbEnum("", Layer.DTO, "ZenreTix.Data")]
    public enum ReportLayout : short
    {
        [DbEnumMember("")]
        Unknown = 0,
        [DbEnumMember("")]
        List = 1,
        [DbEnumMember("")]
        Label = 2,
        [DbEnumMember("")]
        GroupList = 3,
        [DbEnumMember("")]
        CrossTable = 4,
        [DbEnumMember("")]
        CalendarWeek5 = 5,
        [DbEnumMember("")]
        CalendarWeek7 = 6,
        [DbEnumMember("")]
        CalendarMonth = 7,
        [DbEnumMember("")]
        Text = 8
    }

    /// <summary>
    /// None (0) is the default value of this type, so a field that was never set reads as no
    /// orientation rather than Portrait.
    /// </summary>
    [DbEnum("Describes the orientation of the paper when printing a report. The report layout must be \"Label\"", Layer.DTO, "ZenreTix.Data")]
    public enum ReportPaperOrientation : short
    {
        [DbEnumMember("")]
        None = 0,
        [DbEnumMember("The taller orientation")]
        Portrait = 1,
        [DbEnumMember("The wider orientation")]
        Landscape = 2
    }

    /// <summary>
    /// Unlike most types here, this one uses Layer.DomainModel, passes false as a fourth argument
    /// and sets the Namespace property. The member descriptions say how a client should read the
    /// returned value for each kind.
    /// </summary>
    [DbEnum("Type of responce", Layer.DomainModel, "ZenreTix.Data", false, Namespace = "ZenreTix.CRM")]
    public enum ReturnType : short
    {
        [DbEnumMember("here is no return value to be parsed")]
        None = 0,
        [DbEnumMember("The return value is a string, to be shown to the user as a message by client")]
        Message = 1,
        [DbEnumMember("The return value is an soprotocol-compliant navigation string, to be parsed according to the rules for soprotocol strings. Client should navigate according to the given protocol.")]
        SoProtocol = 2,
        [DbEnumMember("The return value is the name of a custom GUI. The GetCustomGui method on the document plugin will be invoked, and the resulting GUI rendered by the client.")]
        CustomGui = 3,
        [DbEnumMember("The return value is intended for custom processing; this implies that the document plugin has installed some component on the intended client that will intercept and handle this return value.  Note that this requires advanced knowledge of the client and its construction and navigation. Also note that this will make the functionality client-specific, so that it may not be available or work as intended on clients not specifically supported or known.")]
        Other = 4,
        [DbEnumMember("The return value is a URL that should be opened in a new window by the client.")]
        URL = 5,
    }

    /// <summary>
    /// This type uses Layer.Process and its own Namespace. The values start at MyOwn = 0, so
    /// default(RoleRelationToOwner) is MyOwn; there is no "none" member.
    /// </summary>
    [DbEnum("Describes the available relation to owner types available for roles", Layer.Process, "ZenreTix.Data", false, Namespace = "ZenreTix.CRM.Services.Util")]
    public enum RoleRelationToOwner : short
    {
        [DbEnumMember("Data owned by my own user")]
        MyOwn = 0,
        [DbEnumMember("Data owned by users in my primary group")]
        PrimaryGroup = 1,
        [DbEnumMember("Data owned by users in my other groups")]
        OtherGroups = 2,
        [DbEnumMember("Data owned by users that has no common user groups with the current user")]
        OtherAssociates = 3,
        [DbEnumMember("Data owned by external users")]
        ExternalUser = 4,
        [DbEnumMember("Data owned by anonymous users")]
        Anonymous = 5,
        [DbEnumMember("Data owned by my company")]
        MyCompany = 6,
        [DbEnumMember("Data owned by users on the same project")]
        SameProject = 7
    }

    /// <summary>
    /// Employee is 0, so an unset RoleType reads as Employee. System (3) is also defined beyond the
    /// three values listed in the type description.
    /// </summary>
    [DbEnum("0 = employee, 1 = external user, 2 = anonymous", Layer.DTO, "ZenreTix.Data")]
    public enum RoleType : short
    {
        [DbEnumMember("Normal employee")]
        Employee = 0,
        [DbEnumMember("External User")]
        ExternalUser = 1,
        [DbEnumMember("Anonymous (implicit) users.")]
        Anonymous = 2,
        [DbEnumMember("System users - sentry is bypassed for this kind of users.")]
        System = 3,
    }

    /// <summary>
    /// Unknown takes 0, so a default or never-written value is Unknown rather than NotDone.
    /// </summary>
    [DbEnum("Values for the 'done' field in the sale table", Layer.DTO, "ZenreTix.Data")]
    public enum SaleDone : short
    {
        [DbEnumMember("Sale Done/Not done state is unknown")]
        Unknown = 0,
        [DbEnumMember("Sale is not done")]
        NotDone = 1,
        [DbEnumMember("Sale is done")]
        Done = 2,
    }

    /// <summary>
    /// The real sale states run from 0 to 4, and SaintAll sits apart at 1000. A range check such as
    /// value &lt;= Stalled excludes it, which matches its description as an indexing value only.
    /// </summary>
    [DbEnum("Value for the 'status' field in the sale table", Layer.DTO, "ZenreTix.Data")]
    public enum SaleStatus : short
    {
        [DbEnumMember("Sale status is unknown")]
        Unknown = 0,
        [DbEnumMember("Sale is open")]
        Open = 1,
        [DbEnumMember("Sale has been sold (green $ in GUI)")]
        Sold = 2,
        [DbEnumMember("Sale has been lost (red $ in GUI)")]
        Lost = 3,
        [DbEnumMember("Sale has been stalled, or \"parked\", awaiting further developments")]
        Stalled = 4,
        /// <summary>
        /// The gap up to 1000 keeps this member clear of any sale status added after Stalled.
        /// </summary>
        [DbEnumMember("All' choice for Saint. This is NOT an acceptable value for a sale, but is used by the Saint system for indexing all sales")]
        SaintAll = 1000
    }

    /// <summary>
    /// The values are grouped by hundreds: 0–4 for system and extra-table events, 100–152 for
    /// ticket events, 200 for compact mode and 300–301 for failures. Inside the ticket band the
    /// tens group new (100s), closed, postponed, deleted and activated (110s), reopened (120s),
    /// changed fields (140s) and added messages (150s). Because of these gaps, walk the members
    /// with Enum.GetValues, not with a numeric loop.
    /// </summary>
    [DbEnum("CS system event types for custom logic hooking", Layer.DTO, "ZenreTix.Data")]
    public enum ScreenChooserType : short
    {
        [DbEnumMember("")]
        None = 0,
        [DbEnumMember("")]
        System = 1,
        [DbEnumMember("")]
        ExtraTableEntry = 2,
        [DbEnumMember("")]
        ExtraTableAll = 3,
        [DbEnumMember("")]
        ExtraTableEdit = 4,
        [DbEnumMember("")]
        NewTicket = 100,
        [DbEnumMember("")]
        NewTicketFromCustomerCenter = 101,
        [DbEnumMember("")]
        NewTicketFromEmail = 102,
        [DbEnumMember("")]
        NewTicketFromCustomerCenterBeforeSave = 103,
        [DbEnumMember("")]
        TicketClosed = 110,
        [DbEnumMember("")]
        TicketPostponed = 111,
        [DbEnumMember("")]
        TicketDeleted = 112,
        [DbEnumMember("")]
        TicketActivated = 113,
        [DbEnumMember("")]
        TicketReopened = 120,
        [DbEnumMember("")]
        TicketReopenedFromCustomerCenter = 121,
        [DbEnumMember("")]
        TicketReopenedFromEmail = 122,
        [DbEnumMember("")]
        TicketChangedPriority = 140,
        [DbEnumMember("")]
        TicketChangedCategory = 141,
        [DbEnumMember("")]
        TicketChangedOwnedBy = 142,
        [DbEnumMember("")]
        TicketChangedPrimaryCustomer = 143,
        [DbEnumMember("")]
        TicketChangedTicketStatus = 144,
        [DbEnumMember("")]
        TicketChangedSlevel = 145,
        [DbEnumMember("")]
        TicketMessageAdded = 150,
        [DbEnumMember("")]
        TicketInternalMessageAdded = 151,
        [DbEnumMember("")]
        TicketExternalMessageAdded = 152,
        [DbEnumMember("")]
        CompactModeInjection = 200,
        [DbEnumMember("")]
        ScheduledTaskFailed = 300,
        [DbEnumMember("")]
        DbiTaskFailed = 301,
    }

    /// <summary>
    /// No underlying type is given here, so this enum is int, unlike its neighbours. User is 0, so
    /// any selection without a set value counts as user-managed.
    /// </summary>
    [DbEnum("Selection system type - defines if this selection is one that is managed by the system, and what kind it is", Layer.DTO, "ZenreTix.Data")]
    public enum SelectionSystemType
    {
        [DbEnumMember("User selection, managed by users")]
        User = 0,
        [DbEnumMember("Temporary static selection, one per user, for short-term operations")]
        TemporaryShortTermStatic = 1,
        [DbEnumMember("Personal dynamic, for the Find mode in the selection panel")]
        PersonalForFind = 2,
        [DbEnumMember("Selecton is associated with a dashboard tile")]
        DashboardTileSelection = 3,
        [DbEnumMember("Personal dynamic, for dashboard tiles")]
        PersonalForDashboard = 4,
        [DbEnumMember("Personal dynamic secondary, for dashboard tiles")]
        PersonalForDashboardSecondary = 5,
    }

    /// <summary>
    /// The description says this type works together with targetTable, so the same SelectionType
    /// can mean different things for different target tables.
    /// </summary>
    [DbEnum("Selection type - static/dynamic/combined. Works together with targetTable to define what kind of Selection this is.", Layer.DTO, "ZenreTix.Data")]
    public enum SelectionType : short
    {
        [DbEnumMember("Static selection")]
        Static = 0,
        [DbEnumMember("Dynamic selection")]
        Dynamic = 1,
        [DbEnumMember("Combined selection")]
        Combined = 2
    }

    /// <summary>
    /// For example, take left = {A, B} and right = {B, C}. SubtractRightFromLeft gives {A},
    /// SubtractLeftFromRight gives {C}, Intersect gives {B}, XOR gives {A, C} and Union gives {A,
    /// B, C}. The two subtract members are mirror images, so swapping the operands swaps which one
    /// applies.
    /// </summary>
    [DbEnum("How the selections in a combined selections should be put together", Layer.DTO, "ZenreTix.Data")]
    public enum SelectionUnionType : short
    {
        [DbEnumMember("Combination type is unknown/indefined")]
        Unknown = 0,
        [DbEnumMember("All of left, except where it overlaps with right")]
        SubtractRightFromLeft = 1,
        [DbEnumMember("All of right, except where it overlaps with left")]
        SubtractLeftFromRight = 2,
        [DbEnumMember("Those present in left AND right only")]
        Intersect = 3,
        [DbEnumMember("Those present in left or right, but not both")]
        XOR = 4,
        [DbEnumMember("All, but no duplicates for those present in left and right")]
        Union = 5
    }

    /// <summary>
    /// UseDefaultSender is 0, so a template without a setting falls back to the stored
    /// SenderEmailAddress.
    /// </summary>
    [DbEnum("Sender email mode", Layer.DTO, "ZenreTix.Data")]
    public enum SenderMailMode : short
    {
        [DbEnumMember("Use default sender, saved in template SenderEmailAddress")]
        UseDefaultSender = 0,
        [DbEnumMember("Use persons our contact email address")]
        UseOurContact = 1,
        [DbEnumMember("Use persons support contact.")]
        UseSupportContact = 2,
        [DbEnumMember("Use logged in user.")]
        UseLoggedInUser = 3
    }

    /// <summary>
    /// Unknown (0) marks empty rows. Duplicate, Blocked, NoSubscription and TooManyBounces describe
    /// recipients held back, while Sent, Bounced, Opened, SoftBounced and Complained describe
    /// outcomes after sending. The values are codes, not flags, so a row holds one of them at a
    /// time.
    /// </summary>
    [DbEnum("Status for sending to a particular recipient", Layer.DTO, "ZenreTix.Data")]
    public enum ShipmentAddrStatus : short
    {
        [DbEnumMember("Default value for empty rows")]
        Unknown = 0,
        [DbEnumMember("Ready for shipment")]
        Ready = 1,
        [DbEnumMember("Blocked because it duplicates another shipment addr in the same batch")]
        Duplicate = 2,
        [DbEnumMember("Blocked because of nomailing flag")]
        Blocked = 3,
        [DbEnumMember("Sent")]
        Sent = 4,
        [DbEnumMember("Bounce received from transport channel")]
        Bounced = 5,
        [DbEnumMember("Recipient has opened the message, we know because of tracking")]
        Opened = 6,
        [DbEnumMember("Test recipient, will be deleted after sent (enum name is not correct, but that cant be changed now)")]
        Clicked = 7,
        [DbEnumMember("Vacation notice, etc")]
        SoftBounced = 8,
        [DbEnumMember("Recipient does not have subscription for shipmentType")]
        NoSubscription = 9,
        [DbEnumMember("Recipient sent a complaint")]
        Complained = 10,
        [DbEnumMember("Recipient address has bounced too many times")]
        TooManyBounces = 11,
    }

    /// <summary>
    /// Each member takes a single bit from 0x1 to 0x1000, 13 bits in all, which fits inside a
    /// signed short (max 0x7FFF). For example, SetPersonInterest | AddTask is 0x101 (257). Test a
    /// member with (value &amp; X) != 0 or HasFlag, not with equality.
    /// </summary>
    [DbEnum("Bitmask defining what action should be taken", Layer.DTO, "ZenreTix.Data"), Flags]
    public enum ShipmentLinkAction : short
    {
        [DbEnumMember("No action")]
        None = 0,
        [DbEnumMember("Set an interest on the recipient-who-is-a-person")]
        SetPersonInterest = 0x1,
        [DbEnumMember("Remove an interest from the recipient-who-is-a-person")]
        RemovePersonInterest = 0x2,
        [DbEnumMember("Set an interest on the recipient-who-is-a-contact")]
        SetContactInterest = 0x4,
        [DbEnumMember("Remove an interest from the recipient-who-is-a-contact")]
        RemoveContactInterest = 0x8,
        [DbEnumMember("Add person id of recipient to a static S&M selection")]
        AddToSmSelection = 0x10,
        [DbEnumMember("Remove person id of recipient from a static S&M selection")]
        RemoveFromSmSelection = 0x20,
        [DbEnumMember("Add person id of recipient as a member of an S&M project")]
        AddToSmProject = 0x40,
        [DbEnumMember("Remove person id of recipient as a member of an S&M project")]
        RemoveFromSmProject = 0x80,
        [DbEnumMember("Add a task in an S&M diary")]
        AddTask = 0x100,
        [DbEnumMember("Add a request (ticket) in CS")]
        AddRequest = 0x200,
        [DbEnumMember("Add person to a Customer Support selection")]
        AddToCsSelection = 0x400,
        [DbEnumMember("Remove person from a Customer Service selection")]
        RemoveFromCsSelection = 0x800,
        [DbEnumMember("Execute an ejScript")]
        ExecuteScript = 0x1000,
    }

    /// <summary>
    /// These bits combine. For example, AssignToOurContact | IsAssignment is 0x5. None (0) means
    /// every value comes from other fields, as its description says.
    /// </summary>
    [DbEnum("Flags that control how the task is created", Layer.DTO, "ZenreTix.Data"), Flags]
    public enum ShipmentLinkTaskFlags : short
    {
        [DbEnumMember("No special options, values taken from other fields")]
        None = 0x0,
        [DbEnumMember("Assign task to contact owner")]
        AssignToOurContact = 0x1,
        [DbEnumMember("Use the soonest-available working time slot (after the task-creation evcent is triggered)")]
        UseNextAvailableTime = 0x2,
        [DbEnumMember("Create as an assignment (shown in Invitation dialog)")]
        IsAssignment = 0x4
    }

    /// <summary>
    /// Link | Image is 3 and has no named member. Code that switches on the exact value sees 3 as
    /// unnamed, while a bit test finds both members.
    /// </summary>
    [DbEnum("Customer action type (clicked a link, viewed an image etc)", Layer.DTO, "ZenreTix.Data"), Flags]
    public enum ShipmentLinkType : short
    {
        [DbEnumMember("Unknown - should not be used.")]
        Unknown = 0x0,
        [DbEnumMember("Clicked a link in the shipment")]
        Link = 0x1,
        [DbEnumMember("Viewed an image in the shipment")]
        Image = 0x2
    }

    /// <summary>
    /// This is a two-state code with NotSent as the default (0).
    /// </summary>
    [DbEnum("Status of shipment list", Layer.DTO, "ZenreTix.Data")]
    public enum ShipmentListStatus : short
    {
        [DbEnumMember("Not sent")]
        NotSent = 0,
        [DbEnumMember("Sent")]
        Sent = 1
    }

    /// <summary>
    /// The descriptions give a lifecycle that does not follow the numbers: Waiting (3), then
    /// Populating (7), then Started (4), then Ok (1) or StatusFailed (5). Because of that,
    /// comparisons such as status &gt; Waiting do not mean "further along". PopulateAborted (11)
    /// finishes populating and then goes back to None (0), as its description says.
    /// </summary>
    [DbEnum("Status for shipment (started, cancelled etc)", Layer.DTO, "ZenreTix.Data")]
    public enum ShipmentStatus : short
    {
        [DbEnumMember("Initial status, shipment is left alone, can be used for working with shipment")]
        None = 0,
        [DbEnumMember("Finished, no errors.")]
        Ok = 1,
        [DbEnumMember("Stopped by user.")]
        Canceled = 2,
        [DbEnumMember("Ready for execution, in the queue.")]
        Waiting = 3,
        [DbEnumMember("Executing (sending).")]
        Started = 4,
        [DbEnumMember("Finished, had some errors.")]
        StatusFailed = 5,
        [DbEnumMember("Retrying the addresses which did not work")]
        Retry = 6,
        [DbEnumMember("Between waiting and starting. Used when we populate the recipient lists.")]
        Populating = 7,
        [DbEnumMember("Deleted")]
        Deleted = 8,
        [DbEnumMember("Awaiting ejournalCron to start populate")]
        AwaitPopulate = 9,
        [DbEnumMember("eJournalCron has started populateOnly after someone saved choose recipients screen.")]
        PopulatingOnly = 10,
        [DbEnumMember("eJournalCron has started populating, but by user request it is canceled. Now we finish populating, and then set status back to none.")]
        PopulateAborted = 11,
        [DbEnumMember("")]
        PopulateError = 12,
        [DbEnumMember("")]
        TooManyRecipients = 13,
    }

    /// <summary>
    /// The low values 0–2 are mutually exclusive window modes, not bits, while 0x100–0x800 are
    /// single bits for browser bars. To read the mode, mask with value &amp; 0xFF; to read a bar,
    /// test its bit. For example, Maximized | ToolBar | StatusBar is 0x501, and 0x501 &amp; 0xFF =
    /// 1, which is Maximized. Minimized is 0, so HasFlag(Minimized) is true for every value.
    /// </summary>
    [DbEnum("Value for the showState field in table externalapplication", Layer.DTO, "ZenreTix.Data"), Flags]
    public enum ShowState : short
    {
        [DbEnumMember("Start application in minimized state")]
        Minimized = 0,
        [DbEnumMember("Start application in maximized state")]
        Maximized = 1,
        [DbEnumMember("Start application with default window size and position")]
        Default = 2,
        [DbEnumMember("Show the Browser toolbar")]
        ToolBar = 0x100,
        [DbEnumMember("Show the Browser addressbar (where the user can type URL's and stuff)")]
        AddressBar = 0x200,
        [DbEnumMember("Show the Browser statusbar")]
        StatusBar = 0x400,
        [DbEnumMember("Show the Browser Menu bar (currently not implemented)")]
        MenuBar = 0x800
    }

    /// <summary>
    /// The numbers differ from ShowState: here Minimized is 2 and Maximized is 1, while ShowState
    /// has Minimized = 0 and Default = 2. Converting between the two types by cast would give the
    /// wrong state, so map them by name.
    /// </summary>
    [DbEnum("Normal = 0, Maximized = 1, Minimized = 2", Layer.DTO, "ZenreTix.Data")]
    public enum ShowWindowState : short
    {
        [DbEnumMember("Show Normal")]
        Normal = 0,
        [DbEnumMember("Show Maximized")]
        Maximized = 1,
        [DbEnumMember("Show Minimized")]
        Minimized = 2
    }

}
