// ------------------------------------------------------------------------------
//
// This file contains automatically generated code, changes to this file can
// be overwritten if the accompanying .tt (or Tangible code model) file is regenerated
//
// Project: CD.DSL.Database
// File:    CD.DSL.Database/Model.Enums.cs
//
// ------------------------------------------------------------------------------
#pragma warning disable 1591 // Disable warnings about missing comments

namespace ZenreTix.CD.Database
{
    using ZenreTix.CD.DSL.V1.StepModel;

    /// <summary>
    /// Backed by short, like every enum here, so each value fits a 16-bit signed integer. Unknown
    /// is 0, which is also what an unset UrlEncoding field holds by default, so "not chosen" stays
    /// apart from None (1), which means no encoding at all.
    /// </summary>
    [DbEnum("Url encoding", Layer.Data)]
    public enum UrlEncoding : short
    { 
        [DbEnumMember("Unknown")]
        Unknown = 0, 

        [DbEnumMember("No encoding")]
        None = 1, 

        [DbEnumMember("ANSI")]
        ANSI = 2, 

        [DbEnumMember("Unicode")]
        Unicode = 3, 

    }
    /// <summary>
    /// The Namespace argument puts this enum in ZenreTix.License rather than the enclosing
    /// namespace. Unknown is the zero default and is the only member given an empty label.
    /// </summary>
    [DbEnum("Type of user (or resource). Mapps functionally to associate type - but with different binary values.", Layer.Core, Namespace="ZenreTix.License")]
    public enum UserType : short
    { 
        [DbEnumMember("")]
        Unknown = 0, 

        [DbEnumMember("Employee")]
        InternalAssociate = 1, 

        [DbEnumMember("Resource - meeting room, projector or other bookable resource")]
        ResourceAssociate = 2, 

        [DbEnumMember("External person")]
        ExternalAssociate = 3, 

        [DbEnumMember("Anonymous user - used by applications that does not require logins")]
        AnonymousAssociate = 4, 

        [DbEnumMember("System user - mainly used for integrations or administration.  This user is not goverened sentry")]
        SystemAssociate = 5, 

    }
    /// <summary>
    /// This is not a flags enum and its values run 0 to 5, so a value names just one overridden
    /// field. Combining them, such as Total | DiscountPercent, gives 3, which reads back as
    /// DiscountAmount.
    /// </summary>
    [DbEnum("Has a pre-calculated value been overriden in a QuoteAlternative or QuoteLine, and in that case what & how?", Layer.Data)]
    public enum ValueOverride : short
    { 
        [DbEnumMember("Discount data is from the ERP system and has not been overridden")]
        None = 0, 

        [DbEnumMember("The Total amount has been overridden; all other fields should be recalculated")]
        Total = 1, 

        [DbEnumMember("The discount percentage has been overriden; all other fields should be recalculated")]
        DiscountPercent = 2, 

        [DbEnumMember("The discount amount has been overridden; all other fields should be recalculated")]
        DiscountAmount = 3, 

        [DbEnumMember("The earning percent has been overridden; all other fields should be recalculated")]
        EarningPercent = 4, 

        [DbEnumMember("The earning amount has been overridden; all other fields should be recalculated")]
        EarningAmount = 5, 

    }
    /// <summary>
    /// NoChange is 0 and so is the default. A task type with no explicit setting neither turns
    /// video meetings on nor off.
    /// </summary>
    [DbEnum("Default video-meeting status for meetings created in ZenreTix CRM", Layer.Data)]
    public enum VideoMeetingStatus : short
    { 
        [DbEnumMember("No Change")]
        NoChange = 0, 

        [DbEnumMember("Appointments created from this task-type should enable video-meetings by default.")]
        VideoMeetingOn = 1, 

        [DbEnumMember("Appointments created from this task-type should disable video-meetings by default.")]
        VideoMeetingOff = 2, 

    }
    /// <summary>
    /// All is 0, so a default value means visible to everyone. Associate and Group only say which
    /// kind of restriction applies; these values carry no associate or group identity.
    /// </summary>
    [DbEnum("The visibility of the record", Layer.Data)]
    public enum Visibility : short
    { 
        [DbEnumMember("0 = Visible for all users")]
        All = 0, 

        [DbEnumMember("1 = The visibility is set for an associate")]
        Associate = 1, 

        [DbEnumMember("2 = The visibility is set for a group")]
        Group = 2, 

    }
    /// <summary>
    /// Stopped and TooManyErrors both describe a webhook that is not posting. The second one marks
    /// a shutdown that happened automatically rather than by choice.
    /// </summary>
    [DbEnum("Webhook status: active, stopped, or tooManyErrors", Layer.Data)]
    public enum WebhookState : short
    { 
        [DbEnumMember("0: Unknown state")]
        Unknown = 0, 

        [DbEnumMember("1: Active - webhook is posting events to receiver")]
        Active = 1, 

        [DbEnumMember("2: Stopped - webhook has been turned off. Not posting events to receiver.")]
        Stopped = 2, 

        [DbEnumMember("3: Too many errors received - webhook has been turned off automatically.")]
        TooManyErrors = 3, 

    }
    /// <summary>
    /// These are ordinal week positions, not bit flags, so only one may be held at a time. Last (5)
    /// is a separate value from Fourth (4) and does not mean a fifth week.
    /// </summary>
    [DbEnum("Enumerator representing a week of the month", Layer.Data)]
    public enum WeekOfMonth : short
    { 
        [DbEnumMember("0: Unknown/undecided type")]
        Unknown = 0, 
 
        [DbEnumMember("The first week of the month")]
        First = 1, 
 
        [DbEnumMember("The second week of the month")]
        Second = 2, 
 
        [DbEnumMember("The third week of the month")]
        Third = 3, 
 
        [DbEnumMember("The fourth week of the month")]
        Fourth = 4, 
 
        [DbEnumMember("The last week of the month")]
        Last = 5, 

    }
    /// <summary>
    /// Each day is its own power of two, so several days can be ORed into one value. For example,
    /// Monday | Wednesday | Friday = 1 + 4 + 16 = 21, and all seven days together give 127.
    /// </summary>
    [DbEnum("Enumerator for the days of the week", Layer.Data)]
    [System.Flags]
    public enum Weekday : short
    { 
        /// <summary>
        /// Zero sets no day bits. A mask with no days selected therefore reads as Unknown, and a
        /// HasFlag(Unknown) test is true for any value.
        /// </summary>
        [DbEnumMember("0: Unknown/undecided type")]
        Unknown = 0, 
 
        [DbEnumMember("Monday")]
        Monday = 1, 
 
        [DbEnumMember("Tuesday")]
        Tuesday = 2, 
 
        [DbEnumMember("Wednesday")]
        Wednesday = 4, 
 
        [DbEnumMember("Thursday")]
        Thursday = 8, 
 
        [DbEnumMember("Friday")]
        Friday = 16, 
 
        [DbEnumMember("Saturday")]
        Saturday = 32, 
 
        [DbEnumMember("Sunday")]
        Sunday = 64, 

    }
}
