using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    /// <summary>
    /// Target entity type
    /// </summary>
    [DbEnum("Target entity type", Layer.Database)]
    public enum TargetEntityType : short
    {
        /// <summary>
        /// None
        /// </summary>
        [DbEnumMember("None")]
        None = 0,
        /// <summary>
        /// Sale
        /// </summary>
        [DbEnumMember("Sale")]
        Sale = 1,
        /// <summary>
        /// Project
        /// </summary>
        [DbEnumMember("Project")]
        Project = 2,
        /// <summary>
        /// Selection
        /// </summary>
        [DbEnumMember("Selection")]
        Selection = 3,
        /// <summary>
        /// Appointment
        /// </summary>
        [DbEnumMember("Appointment")]
        Appointment = 4
    }
}
