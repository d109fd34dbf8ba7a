using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    /// <summary>
    /// Value for field 'direction' in table 'task'. Controls icons used in GUI
    /// </summary>
    [DbEnum("Value for field 'direction' in table 'task'. Controls icons used in GUI", Layer.Database)]
    public enum TaskDirection : short
    {
        /// <summary>
        /// Unknown - used when initializing
        /// </summary>
        [DbEnumMember("Unknown - used when initializing")]
        Unknown = 0,
        /// <summary>
        /// Incoming
        /// </summary>
        [DbEnumMember("The task is sent in to ZenreTix CRM 5")]
        Incoming = 1,
        /// <summary>
        /// Outgoing
        /// </summary>
        [DbEnumMember("The task is sent out from ZenreTix CRM 5")]
        Outgoing = 2,
        /// <summary>
        /// Saint
        /// </summary>
        [DbEnumMember("All' choice for Saint. This is NOT an acceptable value for a task definition, but is used by the Saint system for indexing all directions")]
        SaintAll = 3,
    }
}
