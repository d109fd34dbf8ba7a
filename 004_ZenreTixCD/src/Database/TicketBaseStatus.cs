using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    /// <summary>
    /// Status of a ticket/request
    /// </summary>
    [DbEnum("Status of a ticket/request", Layer.Database)]
    public enum TicketBaseStatus : short
    {
        /// <summary>
        /// Unknown
        /// </summary>
        [DbEnumMember("Unknown / uninitialized")]
        Unknown = 0,
        /// <summary>
        /// Active
        /// </summary>
        [DbEnumMember("Request is currently active")]
        Active = 1,
        /// <summary>
        /// Closed
        /// </summary>
        [DbEnumMember("Request has been closed")]
        Closed = 2,
        /// <summary>
        /// Postponed
        /// </summary>
        [DbEnumMember("Request has been postponed")]
        Postponed = 3,
        /// <summary>
        /// Deleted
        /// </summary>
        [DbEnumMember("Request has been deleted")]
        Deleted = 4,

        /// <summary>
        /// Merged
        /// </summary>
        [DbEnumMember("Request has been merged with another request")]
        Merged = 5
    }
}
