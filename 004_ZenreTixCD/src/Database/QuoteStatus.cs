namespace ZenreTix.CD.Database
{
    using ZenreTix.CD.DSL;
    using ZenreTix.CD.DSL.V1.StepModel;

    /// <summary>
    /// The state of a quote-alternative or line
    /// </summary>
    [DbEnum("The state of a quote-alternative or line", Layer.DataAccess, "ZenreTix.Data")]
    public enum QuoteStatus : short
    {
        /// <summary>
        /// OK, all is good
        /// </summary>
        [DbEnumMember("OK, all is good")]
        Ok = 0,

        /// <summary>
        /// All is good, but there is some additional information that the user should be made aware of.
        /// </summary>
        [DbEnumMember("All is good, but there is some additional information that the user should be made aware of.")]
        OkWithInfo = 1,

        /// <summary>
        /// There is a problem that the user must be made aware of.
        /// </summary>
        [DbEnumMember("There is a problem that the user must be made aware of.")]
        Warning = 2,

        /// <summary>
        /// Severity rises from Ok (0) to Error (3), so a larger number means a worse state. Error
        /// is the only state the system cannot get around without the user doing something.
        /// </summary>
        [DbEnumMember("There is a problem that the system will not be able to get around. The user needs to do something. Example: The user has registered a quoteline that is discountinued and the amount the user has registered is not in stock.")]
        Error = 3
    }
}
