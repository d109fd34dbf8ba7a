/*
 * Invitation state of an appointment, running from not being an invitation through seen, moved,
 * accepted, declined and cancelled. Unknown (0) is the default value before initialization.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    [DbEnum("Status if this appointment represents an invitation", Layer.SODB, "ZenreTix.Data")]
    public enum InvitationStatus : short
    {
        [DbEnumMember("Unknown - used when initializing")]
        Unknown = 0,
        [DbEnumMember("1: Default value when the appointment is not a booking child")]
        None = 1,
        [DbEnumMember("2: The invitation has been accepted")]
        Accepted = 2,
        /// <summary>
        /// There is no value 3: the codes jump from Accepted (2) to Hidden (4).
        /// </summary>
        [DbEnumMember("4: Hidden")]
        Hidden = 4,
        [DbEnumMember("5: An invitation to a meeting not observed by the attending party")]
        Invitation = 5,
        [DbEnumMember("6: The meeting has been moved")]
        Moved = 6,
        /// <summary>
        /// Seen (7) and MovedSeen (8) are the observed counterparts of Invitation (5) and Moved
        /// (6).
        /// </summary>
        [DbEnumMember("7: An invitation to a meeting observed by the attending party. This can also be viewed upon as a tentative response to participate in the meeting.")]
        Seen = 7,
        [DbEnumMember("8: The meeting has been moved, and this is observed by the attending party")]
        MovedSeen = 8,
        [DbEnumMember("9: The invitation has been declined/rejected")]
        Declined = 9,
        [DbEnumMember("10: The meeting has been cancelled.")]
        Cancelled = 10
    }
}
