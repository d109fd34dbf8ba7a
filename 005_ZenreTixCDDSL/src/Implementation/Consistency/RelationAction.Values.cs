namespace ZenreTix.CD.DSL.Implementation.Consistency
{
    /// <summary>
    /// Action to take when we find orphaned relations:
    /// target record has been deleted, source doesn't match any target record.
    /// </summary>
    public enum RelationAction
    {
        /// <summary>
        /// Relation is left as it is.
        /// </summary>
        Ignore = 0,

        /// <summary>
        /// Replace foreign key with 0
        /// </summary>
        ZeroForeignKey = 2,

        /// <summary>
        /// Delete source record
        /// </summary>
        DeleteRecord = 1,

        /// <summary>
        /// Shorter names the orphan cleanup uses.
        /// </summary>
        Delete = DeleteRecord,
        Zero = ZeroForeignKey,
    }
}
