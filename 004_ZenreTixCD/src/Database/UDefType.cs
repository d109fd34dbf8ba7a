using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    /// <summary>
    /// Same as the EUDefType enum in the C++ client, this is the DATABASE value used for udef definitions
    /// </summary>
    [DbEnum("Same as the EUDefType enum in the C++ client, this is the DATABASE value used for udef definitions", Layer.Database)]
    public enum UDefType : short
    {
        /// <summary>
        /// Invalid
        /// </summary>
        [DbEnumMember("Invalid")]
        Invalid = 0,
        /// <summary>
        /// Contact
        /// </summary>
        [DbEnumMember("Owner is the contact table")]
        Contact = 7,
        /// <summary>
        /// Person
        /// </summary>
        [DbEnumMember("Owner is the Person table")]
        Person = 8,
        /// <summary>
        /// Project
        /// </summary>
        [DbEnumMember("Owner is the project table")]
        Project = 9,
        /// <summary>
        /// Sale
        /// </summary>
        [DbEnumMember("Owner is the sale table")]
        Sale = 10,
        /// <summary>
        /// Temp
        /// </summary>
        [DbEnumMember("This is the temporary udef table pair, used during reorganizations")]
        Temp = 11,
        /// <summary>
        /// Appointment
        /// </summary>
        [DbEnumMember("Owner is the appointment table")]
        Appointment = 12,
        /// <summary>
        /// Document
        /// </summary>
        [DbEnumMember("Owner is the document table")]
        Document = 13,
        /// <summary>
        /// None of the above
        /// </summary>
        [DbEnumMember("Owner is undefined, you should not see this value in a real database")]
        None = 14
    }
}
