using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    /// <summary>
    /// Which field in ticket we count time spent on
    /// </summary>
    [DbEnum("Which field in ticket we count time spent on", Layer.Database)]
    public enum TicketStatusTimeCounter : short
    {
        /// <summary>
        /// None
        /// </summary>
        [DbEnumMember("Not counted")]
        None = 0,
        /// <summary>
        /// Internally
        /// </summary>
        [DbEnumMember("Time is counted in the _internally field")]
        Internally = 1,
        /// <summary>
        /// Externally
        /// </summary>
        [DbEnumMember("Time is counted in the _externally field")]
        Externally = 2,
        /// <summary>
        /// Queue
        /// </summary>
        [DbEnumMember("Time is counted in the _queue field")]
        Queue = 3
    }
}
