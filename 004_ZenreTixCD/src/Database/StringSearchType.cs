using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    /// <summary>
    /// Enumeration that exposes what search types that are supported.
    /// </summary>
    [DbEnum("Enumeration that exposes what search types that are supported.", Layer.Database)]
    public enum StringSearchType : short
    {
        /// <summary>
        /// The Exact element searches for an exact string in your searchable content.
        /// </summary>
        [DbEnumMember("The Exact element searches for an exact string in your searchable content.")]
        Exact,

        /// <summary>
        /// The BeginsWith element searches for a string at the start of your searchable content.
        /// </summary>
        [DbEnumMember("The BeginsWith element searches for a string at the start of your searchable content.")]
        BeginsWith,

        /// <summary>
        /// The EndsWith element searches for a string at the end of your searchable content.
        /// </summary>
        [DbEnumMember("The EndsWith element searches for a string at the end of your searchable content.")]
        EndsWith,

        /// <summary>
        /// The Exact element searches for a string in searchable content.
        /// </summary>
        [DbEnumMember("The Exact element searches for a string in searchable content.")]
        Contains,
    }
}
