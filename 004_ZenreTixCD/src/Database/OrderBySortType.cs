namespace ZenreTix.CD.Database
{
    using ZenreTix.CD.DSL.V1.StepModel;

    /// <summary>
    /// How to sort the Order by statement.
    /// </summary>
    [DbEnum("How to sort the Order by statement.", Layer.DataAccess, "ZenreTix.Data")]
    public enum OrderBySortType : short
    {
        /// <summary>
        /// Sort the Order by Ascending
        /// </summary>
        [DbEnumMember("Sort the Order by Ascending")]
        ASC = 0,
        /// <summary>
        /// Sort the Order by Descending
        /// </summary>
        [DbEnumMember("Sort the Order by Descending")]
        DESC = 1,
    }
}
