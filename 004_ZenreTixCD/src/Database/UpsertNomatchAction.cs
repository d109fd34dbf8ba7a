using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    /// <summary>
    /// Upsert: Action to take on target table rows that do not match any incoming keys
    /// </summary>
    [DbEnum("Upsert: Action to take on target table rows that do not match any incoming keys", Layer.Database)]
    public enum UpsertNomatchAction : short
    {
        /// <summary>
        /// Take no action - target table unchanged
        /// </summary>
        [DbEnumMember("No action, leave target table row unchanged")]
        NoChange = 0,
        /// <summary>
        /// Zero the column value(s) for all non-matching rows
        /// </summary>
        [DbEnumMember("Zero/default-value the targeted 'columns' in all non-matching rows")]
        ZeroColumns = 1,
        /// <summary>
        /// Delete the entire row
        /// </summary>
        [DbEnumMember("Delete the entire row, for all non-matching-row")]
        DeleteRow = 2
    }
}
