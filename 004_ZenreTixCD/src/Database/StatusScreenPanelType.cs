/*
 * Declares the status screen panel kinds as a short-backed enum marked with DbEnum for the
 * database layer. Its values fall in bands: 1 to 7, 11 to 13, 21 to 23, 101 to 103, and 111, with
 * gaps between the bands.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    /// <summary>
    /// Status screen panel type
    /// </summary>
    [DbEnum("", Layer.Database)]
    public enum StatusScreenPanelType : short
    {
        /// <summary>
        /// Zero is the enum's default, so an unset field reads as None.
        /// </summary>
        [DbEnumMember("")]
        None = 0,
        [DbEnumMember("")]
        OpenRequestsPerCategory = 1,
        [DbEnumMember("")]
        OpenRequestsPerTopCategory = 2,
        [DbEnumMember("")]
        OpenRequestsPerUser = 3,
        [DbEnumMember("")]
        OpenRequestsPerUserGroup = 4,
        [DbEnumMember("")]
        OpenRequestsPerPriority = 5,
        [DbEnumMember("")]
        OpenRequestsPerStatus = 6,
        [DbEnumMember("")]
        OpenRequestsPerOrigin = 7,
        /// <summary>
        /// Numbers are given explicitly, so reordering members leaves stored values unchanged.
        /// </summary>
        [DbEnumMember("")]
        NumberOfCreatedRequestsPerDay = 11,
        [DbEnumMember("")]
        NumberOfCreatedRequestsPerWeek = 12,
        [DbEnumMember("")]
        NumberOfCreatedRequestsPerMonth = 13,
        [DbEnumMember("")]
        UserResponseTimePerDay = 21,
        [DbEnumMember("")]
        UserReponseTimePerWeek = 22,
        [DbEnumMember("")]
        UserResponseTimePerMonth = 23,
        [DbEnumMember("")]
        OwnOpenRequests = 101,
        [DbEnumMember("")]
        UnassignedRequests = 102,
        [DbEnumMember("")]
        Hotlist = 103,
        [DbEnumMember("")]
        StatusScreen = 111
    }
}
