using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
	#region AppointmentType
	/// <summary>
	/// Value for field 'type' in table 'appointment'.
	/// </summary>
	[DbEnum("Value for field 'type' in table 'appointment'.", Layer.Database, "ZenreTix.Data", false)]
	public enum AppointmentType : short
	{
		/// <summary>
		/// Unknown - used when initializing 
		/// </summary>
		[DbEnumMember("Unknown - used when initializing ")]
		Unknown = 0,

		/// <summary>
		/// Show in diary. If overdue or done today, show in checklist also
		/// </summary>
		[DbEnumMember("Show in diary. If overdue or done today, show in checklist also")]
		inDiary = 1,

		/// <summary>
		/// Appointment is a followup with no specific starttime
		/// </summary>
		[DbEnumMember("Appointment is a followup with no specific starttime")]
		inChecklist = 2,

		/// <summary>
		/// Paper clip on diary, expands to “post-it” note when clicked
		/// </summary>
		[DbEnumMember("Paper clip on diary, expands to “post-it” note when clicked")]
		Note = 3,

		/// <summary>
		/// Document of any kind, including outgoing, incoming and email
		/// </summary>
		[DbEnumMember("Document of any kind, including outgoing, incoming and email")]
		Document = 4,

		/// <summary>
		/// Saved Report (i.e., not a Report Definition but the result of an actual report run)
		/// </summary>
		[DbEnumMember("Saved Report (i.e., not a Report Definition but the result of an actual report run)")]
		SavedReport = 5,

		/// <summary>
		/// Booking, made for diary. When accepted this will change type to inDiary
		/// </summary>
		[DbEnumMember("Booking, made for diary. When accepted this will change type to inDiary")]
		BookingForDiary = 6,

		/// <summary>
		/// Booking, made for check list. When accepted this will change type to inChecklist
		/// </summary>
		[DbEnumMember("Booking, made for check list. When accepted this will change type to inChecklist")]
		BookingForChecklist = 7,

		/// <summary>
		/// Document is a template for mailmerge operations
		/// </summary>
		[DbEnumMember("Document is a template for mailmerge operations")]
		MergeDraft = 8,

		/// <summary>
		/// Document is a result of a mailmerge operations (there are probably many documents like this!)
		/// </summary>
		[DbEnumMember("Document is a result of a mailmerge operations (there are probably many documents like this!)")]
		MergeFinal = 9
	}
	#endregion

	#region AssignmentStatus
	/// <summary>
	/// Status if this appointment is in the process of being assigned to someone else
	/// </summary>
	[DbEnum("Status if this appointment is in the process of being assigned to someone else", Layer.Database, "ZenreTix.Data", false)]
	public enum AssignmentStatus : short
	{
		/// <summary>
		/// Unknown - used when initializing
		/// </summary>
		[DbEnumMember("Unknown - used when initializing")]
		Unknown = 0,

		/// <summary>
		/// 1: All appointments not in the process of being assigned to someone else
		/// </summary>
		[DbEnumMember("1: All appointments not in the process of being assigned to someone else")]
		None = 1,

		/// <summary>
		/// 11: Appointment in the process of being assigned to someone else
		/// </summary>
		[DbEnumMember("11: Appointment in the process of being assigned to someone else")]
		Assigning = 11,

		/// <summary>
		/// 12: Appointment where the party requested to take ownership of the appointment or task has observed the request, but not yet accepted or declined the request.
		/// </summary>
		[DbEnumMember("12: Appointment where the party requested to take ownership of the appointment or task has observed the request, but not yet accepted or declined the request.")]
		Seen = 12,

		/// <summary>
		/// 13: Appointment where the person requested to take ownership has declined.
		/// </summary>
		[DbEnumMember("13: Appointment where the person requested to take ownership has declined.")]
		Declined = 13
	}
	#endregion

	#region AssociateSourceType
	/// <summary>
	/// Describes what source the associates should be retrieved from. 
	/// </summary>
	[DbEnum("Describes what source the associates should be retrieved from. ", Layer.Services, "ZenreTix.Data", false, Namespace = "ZenreTix.CRM.Services.Util")]
	[Flags]
	public enum AssociateSourceType : short
	{
		/// <summary>
		/// Unknown - used when initializing
		/// </summary>
		[DbEnumMember("Unknown - used when initializing")]
		Unknown = 0,

		/// <summary>
		/// Associate is retrieved from the history list
		/// </summary>
		[DbEnumMember("Associate is retrieved from the history list")]
		History = 1,

		/// <summary>
		/// Associate is retrieved from the diary view list
		/// </summary>
		[DbEnumMember("Associate is retrieved from the diary view list")]
		DiaryViewList = 2,

		/// <summary>
		/// Associate is retrieved from the department (usergroup) list
		/// </summary>
		[DbEnumMember("Associate is retrieved from the department (usergroup) list")]
		Department = 4,

		/// <summary>
		/// Enumeration generated from the wsdl doesn't handle the [Flags] attribute (bit enumeration)
		/// </summary>
		[DbEnumMember("Enumeration generated from the wsdl doesn't handle the [Flags] attribute (bit enumeration)")]
		All = 0x7
	}
	#endregion

	#region AssociateType
	/// <summary>
	/// Field Type in table associate
	/// </summary>
	[DbEnum("Field Type in table associate", Layer.Database, "ZenreTix.Data", false)]
	[Flags]
	public enum AssociateType : short
	{
		/// <summary>
		/// Associates with this bit is not associated with any person. Disregard the PersonId for associates with this bit set
		/// </summary>
		[DbEnumMember("Associates with this bit is not associated with any person. Disregard the PersonId for associates with this bit set")]
		NoPersonBit = 1,

		/// <summary>
		/// Associates of this type is not authenticated for ZenreTix
		/// </summary>
		[DbEnumMember("Associates of this type is not authenticated for ZenreTix")]
		AnonymousBit = 2,

		/// <summary>
		/// Associates with this bit do not have a calendar
		/// </summary>
		[DbEnumMember("Associates with this bit do not have a calendar")]
		NoCalenderBit = 4,

		/// <summary>
		/// Associates with this bit has full access rights, and the Sentry mechanism is bypassed
		/// </summary>
		[DbEnumMember("Associates with this bit has full access rights, and the Sentry mechanism is bypassed")]
		NoSentryBit = 8,

		/// <summary>
		/// User / Employee
		/// </summary>
		[DbEnumMember("User / Employee")]
		Employee = 0,

		/// <summary>
		/// Resource like meeting room and projector
		/// </summary>
		[DbEnumMember("Resource like meeting room and projector")]
		Resource = 1,

		/// <summary>
		/// Person not working for the company taking part in Collaborative CRM (eCRM)
		/// </summary>
		[DbEnumMember("Person not working for the company taking part in Collaborative CRM (eCRM)")]
		ExternalPerson = 4,

		/// <summary>
		/// Application with full access rights (EAI)
		/// </summary>
		[DbEnumMember("Application with full access rights (EAI)")]
		System = 1 | 4 | 8,

		/// <summary>
		/// Unknown party accessing the system (e.g. prospecting, eCRM)
		/// </summary>
		[DbEnumMember("Unknown party accessing the system (e.g. prospecting, eCRM)")]
		Anonymous = 1 | 2 | 4,
    }
    #endregion

    #region BatchTaskState
    /// <summary>
    /// Values from SIEBEL: List 1051 Management Task Status.
    ///  Indicating the current state of a task.
    /// 
    /// Tasks that are pending or running are returned by <see cref="BatchService.GetActiveTasks"/>
    /// </summary>
    [DbEnum("", Layer.Database, "ZenreTix.Data", false)]
    public enum BatchTaskState : int
    {
        /// <summary>
        /// Unknown state of the task.
        /// </summary>
        [DbEnumMember("Unknown state of the task.")]
        Unknown = 0,

        /// <summary>
        /// The task is new, but not assigned or run by any party.
        /// </summary>
        [DbEnumMember("The task is new, but not assigned or run by any party.")]
        New = 1,

        /// <summary>
        /// The task has been aquired by an instance that wants to execute the task, but has not been started.
        /// </summary>
        [DbEnumMember("The task has been aquired by an instance that wants to execute the task, but has not been started.")]
        Aquired = 2,

        /// <summary>
        /// The task is executing.
        /// </summary>
        [DbEnumMember("The task is executing.")]
        Started = 3,

        /// <summary>
        /// Executing the task has completed successfully.
        /// </summary>
        [DbEnumMember("Executing the task has completed successfully.")]
        Succeeded = 4,

        /// <summary>
        /// Executing the task has halted and the task failed.   
        /// </summary>
        [DbEnumMember("Executing the task has halted and the task failed.   ")]
        Failed = 5,

        /// <summary>
        /// Executing the task has completed successfully, and related data will be cleaned up by the responsible code.
        /// </summary>
        [DbEnumMember("Executing the task has completed successfully, and related data will be cleaned up by the responsible code.")]
        SucceededManualCleanup = 6,

        /// <summary>
        /// Special type. 
        /// </summary>
        [DbEnumMember("Special type. ")]
        All = 99999
    }
    #endregion

    #region BlobLinkType
    /// <summary>
    /// The link type, often synonymous with the blob type, of a BinaryObjectLink row
    /// </summary>
    [DbEnum("The link type, often synonymous with the blob type, of a BinaryObjectLink row", Layer.Database, "ZenreTix.Data", false)]
    public enum BlobLinkType : short
    {
        /// <summary>
        /// Portrait picture of a person
        /// </summary>
        [DbEnumMember("Portrait picture of a person")]
        PersonImage = 1,

        /// <summary>
        /// Picture bound to a project
        /// </summary>
        [DbEnumMember("Picture bound to a project")]
        ProjectImage = 2,

        /// <summary>
        /// Picture used for a project of type Event, in the Audience client
        /// </summary>
        [DbEnumMember("Picture used for a project of type Event, in the Audience client")]
        EventImage = 3,

        /// <summary>
        /// Generic thumbnail - not used?
        /// </summary>
        [DbEnumMember("Generic thumbnail - not used?")]
        Thumbnail = 4,

        /// <summary>
        /// Watermark image for a Status Monitor in Sales Intelligence
        /// </summary>
        [DbEnumMember("Watermark image for a Status Monitor in Sales Intelligence")]
        StatusMonitorImage = 5,

        /// <summary>
        /// Information related to a BatchTask in NetServer
        /// </summary>
        [DbEnumMember("Information related to a BatchTask in NetServer")]
        BatchTask = 6,

        /// <summary>
        /// Image (possibly more than one, differentiated by rank) of a Product; exactly one row should have rank=1
        /// </summary>
        [DbEnumMember("Image (possibly more than one, differentiated by rank) of a Product; exactly one row should have rank=1")]
        ProductImage = 7,

        /// <summary>
        /// Thumbnail image for a product, only one allowed per product
        /// </summary>
        [DbEnumMember("Thumbnail image for a product, only one allowed per product")]
        ProductThumbnail = 8,

        /// <summary>
        /// Image (possibly more than one, differentiated by rank) of a Product image for a quote line, only one allowed per quote line
        /// </summary>
        [DbEnumMember("Image (possibly more than one, differentiated by rank) of a Product image for a quote line, only one allowed per quote line")]
        QuoteLineImage = 9,

        /// <summary>
        /// Thumbnail image for a quote line, only one allowed per quote line
        /// </summary>
        [DbEnumMember("Thumbnail image for a quote line, only one allowed per quote line")]
        QuoteLineThumbnail = 10,
        
        /// <summary>
        /// Access Token used by Cloud Documents for accessing external services
        /// </summary>
        [DbEnumMember("Access Token used by Cloud Documents for accessing external services")]
        AccessToken = 11,

        /// <summary>
        /// Refresh Token used by Cloud Documents for accessing external services
        /// </summary>
        [DbEnumMember("Refresh Token used by Cloud Documents for accessing external services")]
        RefreshToken = 12,

        /// <summary>
        /// Dashboard
        /// </summary>
        [DbEnumMember("Dashboard")]
        Dashboard = 13,

        /// <summary>
        /// Dashboard tile
        /// </summary>
        [DbEnumMember("Dashboard tile")]
        DashboardTile = 14,

        /// <summary>
        /// Chat topic image
        /// </summary>
        [DbEnumMember("Chat topic image")]
        ChatTopicImage = 15,

        /// <summary>
        /// Forms background image
        /// </summary>
        [DbEnumMember("Forms background image")]
        FormsBackgroundImage = 16,

        /// <summary>
        /// Contact logo image
        /// </summary>
        [DbEnumMember("Contact logo image")]
        ContactImage = 17,

        /// <summary>
        /// HTML data for dashboard tiles
        /// </summary>
        [DbEnumMember("HTML data for dashboard tiles")]
        DashboardHtmlTileData = 18
    }
	#endregion

	#region BookingType
	/// <summary>
	/// The type of booking the appointment represents
	/// </summary>
	[DbEnum("The type of booking the appointment represents", Layer.Database, "ZenreTix.Data", false)]
	public enum BookingType : short
	{
		/// <summary>
		/// 0: Unknown - used when initializing
		/// </summary>
		[DbEnumMember("0: Unknown - used when initializing")]
		Unknown = 0,

		/// <summary>
		/// 1: Single appointment records
		/// </summary>
		[DbEnumMember("1: Single appointment records")]
		None = 1,

		/// <summary>
		/// 2: Owner of a booking
		/// </summary>
		[DbEnumMember("2: Owner of a booking")]
		Owner = 2,

		/// <summary>
		/// 3: Participant of a booking
		/// </summary>
		[DbEnumMember("3: Participant of a booking")]
		Participant = 3
	}
	#endregion

	#region CalMethod
	/// <summary>
	/// Valid iCal methods
	/// </summary>
	[DbEnum("Valid iCal methods", Layer.Database, "ZenreTix.Data", false)]
	public enum CalMethod : short
	{
		/// <summary>
		/// Method is not known
		/// </summary>
		[DbEnumMember("Method is not known")]
		Unknown = 0,

		/// <summary>
		/// Add one or more instances to an existing event.
		/// </summary>
		[DbEnumMember("Add one or more instances to an existing event.")]
		Add = 1,

		/// <summary>
		/// Cancel one or more instances of an existing event.
		/// </summary>
		[DbEnumMember("Cancel one or more instances of an existing event.")]
		Cancel = 2,

		/// <summary>
		/// Counter a REQUEST with an alternative proposal, Sent by an 'Attendee' to the 'Organizer'. 
		/// </summary>
		[DbEnumMember("Counter a REQUEST with an alternative proposal, Sent by an 'Attendee' to the 'Organizer'. ")]
		Counter = 3,

		/// <summary>
		/// Decline a counter proposal. Sent to an 'Attendee' by the 'Organizer'.
		/// </summary>
		[DbEnumMember("Decline a counter proposal. Sent to an 'Attendee' by the 'Organizer'.")]
		DeclineCounter = 4,

		/// <summary>
		/// Post notification of an event. Used primarily as a method of advertising the existence of an event.
		/// </summary>
		[DbEnumMember("Post notification of an event. Used primarily as a method of advertising the existence of an event.")]
		Publish = 5,

		/// <summary>
		/// A request is sent to an 'Organizer' by an 'Attendee' asking for the latest version of an event to be resent to the requester.
		/// </summary>
		[DbEnumMember("A request is sent to an 'Organizer' by an 'Attendee' asking for the latest version of an event to be resent to the requester.")]
		Refresh = 6,
		
		/// <summary>
		/// Reply to an event request. Clients may set their status ('partstat') to ACCEPTED, DECLINED, TENTATIVE, or DELEGATED.
		/// </summary>
		[DbEnumMember("Reply to an event request. Clients may set their status ('partstat') to ACCEPTED, DECLINED, TENTATIVE, or DELEGATED.")]
		Reply = 7,
		
		/// <summary>
		/// Make a request for an event. This is an explicit invitation to one or more 'Attendees'. Event Requests are also used to update or change an existing event. Clients that cannot handle REQUEST may degrade the event to view it as an PUBLISH.
		/// </summary>
		[DbEnumMember("Make a request for an event. This is an explicit invitation to one or more 'Attendees'. Event Requests are also used to update or change an existing event. Clients that cannot handle REQUEST may degrade the event to view it as an PUBLISH.")]
		Request = 8
	}
	#endregion

	#region CalReplyStatus
	/// <summary>
	/// iCal reply status
	/// </summary>
	[DbEnum("iCal reply status", Layer.Database, "ZenreTix.Data", false)]
	public enum CalReplyStatus : short
	{
		/// <summary>
		/// Status is not known
		/// </summary>
		[DbEnumMember("Status is not known")]
		Unknown = 0,

		/// <summary>
		/// The sender accepted the meeting.
		/// </summary>
		[DbEnumMember("The sender accepted the meeting.")]
		Accepted = 1,

		/// <summary>
		/// The sender declined the meeting.
		/// </summary>
		[DbEnumMember("The sender declined the meeting.")]
		Declined = 2,

		/// <summary>
		/// The sender tentatively accepted the meeting.
		/// </summary>
		[DbEnumMember("The sender tentatively accepted the meeting.")]
		Tentative = 3
	}
	#endregion

	#region ChangePasswordType
	/// <summary>
	/// Different methods the user may use to change password
	/// </summary>
	[DbEnum("Different methods the user may use to change password", Layer.Database, "ZenreTix.Data", false)]
	public enum ChangePasswordType : short
	{

		/// <summary>
		/// The user can change password by triggering a change password email.
		/// </summary>
		[DbEnumMember("The user can change password by triggering a change password email.")]
		Email = 0,

		/// <summary>
		/// The user can change password by providing a new password
		/// </summary>
		[DbEnumMember("The user can change password by providing a new password")]
		Password = 1,
	}
	#endregion

	#region CheckoutState
	/// <summary>
	/// Enum listing the possible checkout states of a document, as seen from outside the document plugin
	/// </summary>
	[DbEnum("Enum listing the possible checkout states of a document, as seen from outside the document plugin", Layer.AppServer, "ZenreTix.Data", false, Namespace = "ZenreTix.CRM.Documents")]
	public enum CheckoutState : short
	{
		/// <summary>
		/// Document is not checked out
		/// </summary>
		[DbEnumMember("Document is not checked out")]
		NotCheckedOut = 0,

		/// <summary>
		/// Document is checked out, to the user making the query
		/// </summary>
		[DbEnumMember("Document is checked out, to the user making the query")]
		CheckedOutOwn = 1,

		/// <summary>
		/// Document is checked out, to a user different from the one making the query
		/// </summary>
		[DbEnumMember("Document is checked out, to a user different from the one making the query")]
		CheckedOutOther = 2,

		/// <summary>
		/// Locking is not supported or selected for this document. The document is always 'writeable' in the sense of not being protected by any locks. The document may still be read-only due to Sentry constraints.
		/// </summary>
		[DbEnumMember("Locking is not supported or selected for this document. The document is always 'writeable' in the sense of not being protected by any locks. The document may still be read-only due to Sentry constraints.")]
		LockingNotSupported = 3,
	}
	#endregion

	#region ColorIndex
	/// <summary>
	/// Color index of tasks
	/// </summary>
	[DbEnum("Color index of tasks", Layer.Database, "ZenreTix.Data", false)]
	public enum ColorIndex : short
	{
		/// <summary>
		/// Light blue
		/// </summary>
		[DbEnumMember("Light blue")]
		LightBlue = 0,

		/// <summary>
		/// Dark blue
		/// </summary>
		[DbEnumMember("Dark blue")]
		DarkBlue = 1,

		/// <summary>
		/// Light gray
		/// </summary>
		[DbEnumMember("Light gray")]
		LightGray = 2,

		/// <summary>
		/// Dark gray
		/// </summary>
		[DbEnumMember("Dark gray")]
		DarkGray = 3,

		/// <summary>
		/// Light green
		/// </summary>
		[DbEnumMember("Light green")]
		LightGreen = 4,

		/// <summary>
		/// Dark Green
		/// </summary>
		[DbEnumMember("Dark Green")]
		DarkGreen = 5,

		/// <summary>
		/// Light Yellow
		/// </summary>
		[DbEnumMember("Light Yellow")]
		LightYellow = 6,

		/// <summary>
		/// Dark Yellow
		/// </summary>
		[DbEnumMember("Dark Yellow")]
		DarkYellow = 7,

		/// <summary>
		/// Light Red
		/// </summary>
		[DbEnumMember("Light Red")]
		LightRed = 8,

		/// <summary>
		/// Dark Red
		/// </summary>
		[DbEnumMember("Dark Red")]
		DarkRed = 9,

		/// <summary>
		/// Blue alternative 1
		/// </summary>
		[DbEnumMember("Blue alternative 1")]
		BlueAlt1 = 10,

		/// <summary>
		/// Blue alternative 2
		/// </summary>
		[DbEnumMember("Blue alternative 2")]
		BlueAlt2 = 11,

		/// <summary>
		/// Blue alternative 3
		/// </summary>
		[DbEnumMember("Blue alternative 3")]
		BlueAlt3 = 12,

		/// <summary>
		/// Gray alternative 1
		/// </summary>
		[DbEnumMember("Gray alternative 1")]
		GrayAlt1 = 13,

		/// <summary>
		/// Gray alternative 2
		/// </summary>
		[DbEnumMember("Gray alternative 2")]
		GrayAlt2 = 14,

		/// <summary>
		/// Gray alternative 3
		/// </summary>
		[DbEnumMember("Gray alternative 3")]
		GrayAlt3 = 15,

		/// <summary>
		/// Green alternative 1
		/// </summary>
		[DbEnumMember("Green alternative 1")]
		GreenAlt1 = 16,

		/// <summary>
		/// Green alternative 2
		/// </summary>
		[DbEnumMember("Green alternative 2")]
		GreenAlt2 = 17,

		/// <summary>
		/// Green alternative 3
		/// </summary>
		[DbEnumMember("Green alternative 3")]
		GreenAlt3 = 18,

		/// <summary>
		/// Yellow alternative 1
		/// </summary>
		[DbEnumMember("Yellow alternative 1")]
		YellowAlt1 = 19,

		/// <summary>
		/// Yellow alternative 2
		/// </summary>
		[DbEnumMember("Yellow alternative 2")]
		YellowAlt2 = 20,

		/// <summary>
		/// Yellow alternative 3
		/// </summary>
		[DbEnumMember("Yellow alternative 3")]
		YellowAlt3 = 21,

		/// <summary>
		/// Red alternative 1
		/// </summary>
		[DbEnumMember("Red alternative 1")]
		RedAlt1 = 22,

		/// <summary>
		/// Red alternative 2
		/// </summary>
		[DbEnumMember("Red alternative 2")]
		RedAlt2 = 23,

		/// <summary>
		/// Red alternative 3
		/// </summary>
		[DbEnumMember("Red alternative 3")]
		RedAlt3 = 24
	}
	#endregion

	#region CommandAction
	/// <summary>
	/// Command action
	/// </summary>
	[DbEnum("Command action", Layer.Common, "ZenreTix.Data", false)]
	public enum CommandAction : short
	{
		/// <summary>
		/// Command should be implicitly executed.
		/// </summary>
		[DbEnumMember("Command should be implicitly executed.")]
		Implicit = 0,

		/// <summary>
		/// The client must display a dialog with buttons Yes and No.
		/// </summary>
		[DbEnumMember("The client must display a dialog with buttons Yes and No.")]
		YesNo = 1,

		/// <summary>
		/// The client must display a dialog with buttons Ok and Cancel.
		/// </summary>
		[DbEnumMember("The client must display a dialog with buttons Ok and Cancel.")]
		OkCancel = 2,

		/// <summary>
		/// The client must display a dialog with Ok-button
		/// </summary>
		[DbEnumMember("The client must display a dialog with Ok-button")]
		Ok = 3
	}
	#endregion

	#region CommandActionResult
	/// <summary>
	/// Result of an action
	/// </summary>
	[DbEnum("Result of an action", Layer.Common, "ZenreTix.Data", false)]
	public enum CommandActionResult : short
	{
		/// <summary>
		/// Command should be implicitly executed.
		/// </summary>
		[DbEnumMember("Command should be implicitly executed.")]
		Implicit = 0,

		/// <summary>
		/// The user clicked Yes.
		/// </summary>
		[DbEnumMember("The user clicked Yes.")]
		Yes = 1,

		/// <summary>
		/// The client clicked Ok
		/// </summary>
		[DbEnumMember("The client clicked Ok")]
		Ok = 2,

		/// <summary>
		/// The client clicked No
		/// </summary>
		[DbEnumMember("The client clicked No")]
		No = 3,

		/// <summary>
		/// The client clicked Cancel
		/// </summary>
		[DbEnumMember("The client clicked Cancel")]
		Cancel = 4
	}
	#endregion

	#region ConceptualImageType
	/// <summary>
	/// Conceptual image types
	/// </summary>
	[DbEnum("Conceptual image types", Layer.Database, "ZenreTix.Data", false)]
	public enum ConceptualImageType : short
	{
		/// <summary>
		/// UndefinedImage is 0, so it is what an unset field or a new ConceptualImageType variable
		/// holds, since 0 is the default value of any enum in C#. Values 1 to 5 use the same names
		/// and numbers as the first five members of BlobLinkType: PersonImage 1, ProjectImage 2,
		/// EventImage 3, Thumbnail 4 and StatusMonitorImage 5. Code that casts between the two
		/// enums depends on this match. If you renumber a member here or in BlobLinkType, the
		/// members that share a name will no longer map to each other. BlobLinkType values from 6
		/// upward have no member in this enum, so a cast from one of them gives a number that no
		/// ConceptualImageType member is named for.
		/// </summary>
		[DbEnumMember("")]
		UndefinedImage = 0,

		/// <summary>
		/// Image used with persons
		/// </summary>
		[DbEnumMember("Image used with persons")]
		PersonImage = 1,

		/// <summary>
		/// Image used in projects
		/// </summary>
		[DbEnumMember("Image used in projects")]
		ProjectImage = 2,

		/// <summary>
		/// Image used in ?
		/// </summary>
		[DbEnumMember("Image used in ?")]
		EventImage = 3,

		/// <summary>
		/// Image used as thumbnails
		/// </summary>
		[DbEnumMember("Image used as thumbnails")]
		Thumbnail = 4,

		/// <summary>
		/// Image used in status monitors
		/// </summary>
		[DbEnumMember("Image used in status monitors")]
		StatusMonitorImage = 5,
	}
	#endregion

	#region ContactAction
	/// <summary>
	/// Describes what type of activity/action there has been on a contact
	/// </summary>
	[DbEnum("Describes what type of activity/action there has been on a contact", Layer.Services, "ZenreTix.Data", false, Namespace = "ZenreTix.CRM.Services.Util")]
	[Flags]
	public enum ContactAction : short
	{
		/// <summary>
		/// Unknown/undecided type
		/// </summary>
		[DbEnumMember("Unknown/undecided type")]
		Unknown = 0,

		/// <summary>
		/// The contact was created
		/// </summary>
		[DbEnumMember("The contact was created")]
		Created = 1,

		/// <summary>
		/// The contact was updated
		/// </summary>
		[DbEnumMember("The contact was updated")]
		Updated = 2,

		/// <summary>
		/// A new activity was created on the contact
		/// </summary>
		[DbEnumMember("A new activity was created on the contact")]
		NewActivity = 4,

		/// <summary>
		/// An activity belonging to the contact was completed
		/// </summary>
		[DbEnumMember("An activity belonging to the contact was completed")]
		ActivityCompleted = 8,

		/// <summary>
		/// A person was added to the contact
		/// </summary>
		[DbEnumMember("A person was added to the contact")]
		PersonAdded = 16,

		/// <summary>
		/// A person belonging to the contact was updated
		/// </summary>
		[DbEnumMember("A person belonging to the contact was updated")]
		PersonUpdated = 32,

		/// <summary>
		/// A document was added to the contact
		/// </summary>
		[DbEnumMember("A document was added to the contact")]
		DocumentAdded = 64,

		/// <summary>
		/// Enumeration generated from the wsdl doesn't handle the [Flags] attribute (bit enumeration)
		/// </summary>
		[DbEnumMember("Enumeration generated from the wsdl doesn't handle the [Flags] attribute (bit enumeration)")]
		All = 0x7f,
	}
	#endregion

	#region ContactSourceType
	/// <summary>
	/// Describes what source the contacts should be retrieved from.
	/// </summary>
	[DbEnum("Describes what source the contacts should be retrieved from.", Layer.Services, "ZenreTix.Data", false, Namespace = "ZenreTix.CRM.Services.Util")]
	[Flags]
	public enum ContactSourceType : short
	{
		/// <summary>
		/// Unknown/undecided type
		/// </summary>
		[DbEnumMember("Unknown/undecided type")]
		Unknown = 0,

		/// <summary>
		/// Contact is retrieved from the history list
		/// </summary>
		[DbEnumMember("Contact is retrieved from the history list")]
		History = 1,

		/// <summary>
		/// Contact is retrieved from the diary
		/// </summary>
		[DbEnumMember("Contact is retrieved from the diary")]
		Diary = 2,

		/// <summary>
		/// Contact is retrieved from the favorites list
		/// </summary>
		[DbEnumMember("Contact is retrieved from the favorites list")]
		Favorites = 4,

		/// <summary>
		/// Enumeration generated from the wsdl doesn't handle the [Flags] attribute (bit enumeration)
		/// </summary>
		[DbEnumMember("Enumeration generated from the wsdl doesn't handle the [Flags] attribute (bit enumeration)")]
		All = 0x7,

	}
	#endregion

	#region CredentialControlType
	/// <summary>
	/// Types of control used with user administration work with credentials
	/// </summary>
	[DbEnum("Types of control used with user administration work with credentials", Layer.Database, "ZenreTix.Data", false)]
	public enum CredentialControlType : short
	{
		/// <summary>
		/// The value is static and can not be modified by the user interface.
		/// </summary>
		[DbEnumMember("The value is static and can not be modified by the user interface.")]
		Static = 0,

		/// <summary>
		/// The value is a normal edit field
		/// </summary>
		[DbEnumMember("The value is a normal edit field")]
		Edit = 1,

		/// <summary>
		/// The value is a password field and a pasword control should be used.
		/// </summary>
		[DbEnumMember("The value is a password field and a pasword control should be used.")]
		Password = 2,

		/// <summary>
		/// The GetCredentialsGroups and GetCredentialUsers needs to be used to select a value.
		/// </summary>
		[DbEnumMember("The GetCredentialsGroups and GetCredentialUsers needs to be used to select a value.")]
		Link = 3,

		/// <summary>
		/// The value should be hidden in the user interface.
		/// </summary>
		[DbEnumMember("The value should be hidden in the user interface.")]
		Hidden = 4
	}
	#endregion

	#region CredentialUsage
	/// <summary>
	/// What kind of usage is this credential for
	/// </summary>
	[DbEnum("What kind of usage is this credential for", Layer.Database, "ZenreTix.Data", false)]
	public enum CredentialUsage : short
	{
		/// <summary>
		/// Credentials saved on behalf of an external system, not for authentication into NetServer
		/// </summary>
		[DbEnumMember("Credentials saved on behalf of an external system, not for authentication into NetServer")]
		Outbound = 0,

		/// <summary>
		/// Credentials to be used for authentication into NetServer, by a related plugin
		/// </summary>
		[DbEnumMember("Credentials to be used for authentication into NetServer, by a related plugin")]
		Inbound = 1,

		/// <summary>
		/// Session ticket, for re-authentication of an existing session (automatically purged at first full authentication after validity expiration)
		/// </summary>
		[DbEnumMember("Session ticket, for re-authentication of an existing session (automatically purged at first full authentication after validity expiration)")]
		Session = 2
	}
	#endregion

	#region CrmActorType
	/// <summary>
	/// Actor type within the CRM, system, a subset of the ZenreTix Entity types
	/// </summary>
	[DbEnum("Actor type within the CRM, system, a subset of the ZenreTix Entity types", Layer.Database, "ZenreTix.Data", false)]
	public enum CrmActorType : short
	{
		/// <summary>
		/// Unknown - used when initializing
		/// </summary>
		[DbEnumMember("Unknown - used when initializing")]
		Unknown = 0,

		/// <summary>
		/// Crm Customer
		/// </summary>
		[DbEnumMember("Crm Customer")]
		Contact = 1,

		/// <summary>
		/// Person
		/// </summary>
		[DbEnumMember("Person")]
		Person = 2,

		/// <summary>
		/// Project
		/// </summary>
		[DbEnumMember("Project")]
		Project = 3,

		/// <summary>
		/// Sale
		/// </summary>
		[DbEnumMember("Sale")]
		Sale = 4
	}
	#endregion

    #region CustomField
    /// <summary>
    /// Custom Field type:
    /// 1 = Number, 
    /// 2 = Short text, 
    /// 3 = Long text, 
    /// 4 = Date, 
    /// 5 = Unlimited date, 
    /// 6 = Checkbox, 
    /// 7 = Drop-down listbox, 
    /// 8 = Decimal, 
    /// 9 = DateTime, 
    /// 10 = Time, 
    /// 11 = TimeSpan, 
    /// 12 = Relation, 
    /// 13 = Attachment
    /// 14 = DynamicLink
    /// 15 = ListText
    /// </summary>
    [DbEnum("Custom Field type: 1 = Number, 2 = Short text, 3 = Long text, 4 = Date, 5 = Unlimited date, 6 = Checkbox, 7 = Drop-down listbox, 8 = Decimal, 9 = DateTime, 10 = Time, 11 = TimeSpan, 12 = Relation, 13 = Attachment", Layer.Database, "ZenreTix.Data", false)]
	public enum CustomFieldType : short
	{
		/// <summary>
		/// Unknown/Undefined field type: 0
		/// </summary>
		[DbEnumMember("Unknown/Undefined field type: 0")]
		Unknown = 0,

		/// <summary>
		/// Number (32-bit integer): '[I:123]'
		/// </summary>
		[DbEnumMember("Number (32-bit integer): '[I:123]'")]
		Integer = 1,

		/// <summary>
		/// Short text, up to 255 characters: 'text value'
		/// </summary>
		[DbEnumMember("Short text, up to 255 characters: 'text value'")]
		ShortText = 2,    // 0-255 characters


		/// <summary>
		/// Long text: 'long text value'
		/// </summary>
		[DbEnumMember("Long text: 'long text value'")]
		LongText = 3,     // formerly unlimited text, long text


		/// <summary>
		/// Date: '[D:06/19/2019]'
		/// </summary>
		[DbEnumMember("Date: '[D:06/19/2019]'")]
		Date = 4,   // date, no time

		/// <summary>
		/// Binary blob, encoded as Base64 string.
		/// </summary>
		[DbEnumMember("Binary blob, encoded as Base64 string.")]
		Blob = 5,

		/// <summary>
		/// Boolean, stored as an integer, 1 = checked/true, 0 = unchecked/false: '[I:1]'
		/// </summary>
		[DbEnumMember("Boolean, stored as an integer, 1 = checked/true, 0 = unchecked/false: '[I:1]'")]
		Checkbox = 6, // boolean

		/// <summary>
		/// MDO List item reference, stored as an integer ID: '[I:123]'
		/// </summary>
		[DbEnumMember("MDO List item reference, stored as an integer ID: '[I:123]'")]
		MdoList = 7,  // MDO list

		/// <summary>
		/// Decimal / floating point, stored as a double: '[F:3.14159]'
		/// </summary>
		[DbEnumMember("Decimal / floating point, stored as a double: '[F:3.14159]'")]
		Decimal = 8,   // decimal type, Numeric(24,3) for full precision in db   ie  16 byte


		/// <summary>
		/// Date + Time:  '[DT:06/19/2019 14:35:56.00000]'
		/// </summary>
		[DbEnumMember("Date + Time:  '[DT:06/19/2019 14:35:56.00000]'")]
		DateTime = 9,   // date and time


		/// <summary>
		/// Time only - ignore the date part: '[T:06/19/2019 14:35:56.00000]'
		/// </summary>
		[DbEnumMember("Time only - ignore the date part: '[T:06/19/2019 14:35:56.00000]'")]
		Time = 10,     // time only (DD/MMM/YYYY will be ignored)


		/// <summary>
		/// Timespan in some units (hours, minutes or seconds): '[I:1234]'
		/// </summary>
		[DbEnumMember("Timespan in some units (hours, minutes or seconds): '[I:1234]'")]
		TimeSpan = 11,   // time span

		/// <summary>
		/// Relation to another table. Stored as an int (primary key of record in other table): '[I:1234]'
		/// </summary>
		[DbEnumMember("Relation to another table. Stored as an int (primary key of record in other table): '[I:1234]'")]
		RelationTo = 12, // search - relation to another table.  Stored as an int of the associated table


		/// <summary>
		/// File Attachment: int record id in attachment table: '[I:1234]'
		/// </summary>
		[DbEnumMember("File Attachment: int record id in attachment table: '[I:1234]'")]
		Attachment = 13, // binary attachment

		/// <summary>
		/// Dynamic Link: contains link redirect value: 'https://example.com/scripts/ticket.fcgi?action=redirectLink&amp;extraFieldId=5&amp;table=y_equipment&amp;id=2'
		/// </summary>
		[DbEnumMember("Dynamic Link: contains link redirect value: 'https://example.com/scripts/ticket.fcgi?action=redirectLink&extraFieldId=5&table=y_equipment&id=2'")]
		DynamicLink = 14, // dynamic link

		/// <summary>
		/// Text with list items to choose between: 'text value'
		/// </summary>
		[DbEnumMember("Text with list items to choose between: 'text value'")]
		ListText = 15, // text with list items to choose between
	}
    #endregion
}
