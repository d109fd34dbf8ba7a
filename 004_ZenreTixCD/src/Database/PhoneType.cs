namespace ZenreTix.CD.Database
{
    using ZenreTix.CD.DSL.V1.StepModel;

    /// <summary>
    /// The type of Phone
    /// </summary>
    [DbEnum("The type of Phone", Layer.DataAccess, "ZenreTix.Data")]
    public enum PhoneType : short
    {
        /// <summary>
        /// Unknown - used when initializing 
        /// </summary>
        [DbEnumMember("Unknown - used when initializing ")]
        Unknown = 0,

        /// <summary>
        /// Telephone number for a contact.
        /// </summary>
        [DbEnumMember("Telephone number for a contact.")]
        ContactPhone = 1,

        /// <summary>
        /// Facsimile number for a contact
        /// </summary>
        [DbEnumMember("Facsimile number for a contact")]
        ContactFax = 3,

        /// <summary>
        /// Direct dial telephone for a person
        /// </summary>
        [DbEnumMember("Direct dial telephone for a person")]
        PersonDirectPhone = 16385,

        /// <summary>
        /// Direct facsimile number for a person
        /// </summary>
        [DbEnumMember("Direct facsimile number for a person")]
        PersonDirectFax = 16387,

        /// <summary>
        /// Private telephone for a person
        /// </summary>
        [DbEnumMember("Private telephone for a person")]
        PersonPrivate = 16388,

        /// <summary>
        /// Cellular telephone for a person
        /// </summary>
        [DbEnumMember("Cellular telephone for a person")]
        PersonMobile = 16389,

        /// <summary>
        /// Pager number for a person
        /// </summary>
        [DbEnumMember("Pager number for a person")]
        PersonPager = 16390
    }
}
