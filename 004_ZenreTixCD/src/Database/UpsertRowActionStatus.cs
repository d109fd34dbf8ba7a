using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    /// <summary>
    /// Upsert: Action status for each row
    /// </summary>
    [DbEnum("Upsert: Action status for each row", Layer.Database)]
    public enum UpsertRowActionStatus : short
    {
        /// <summary>
        /// Row did not previously exist; row inserted
        /// </summary>
        [DbEnumMember("Row not found in target, inserted; primary key assigned as required")]
        Inserted = 1,
        /// <summary>
        /// Row existed but data change required
        /// </summary>
        [DbEnumMember("Row found in target, update needed")]
        Updated = 2,

        /// <summary>
        /// No change required
        /// </summary>
        [DbEnumMember("Row found in target, no updated needed")]
        NoUpdateNeeded = 3,

        /// <summary>
        /// Row existed and was deleted
        /// </summary>
        [DbEnumMember("Row not matched in incoming keys and DELETED")]
        Deleted = 4,

        /// <summary>
        /// Row existed and was zeroed
        /// </summary>
        [DbEnumMember("Row not matched in incoming keys and COLUMNS ZEROED")]
        ColumnsZeroed = 5
    }
}
