using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    /// <summary>
    /// Value for field 'record_type' in table 'task'. Controls icons used in GUI
    /// </summary>
    [DbEnum("Value for field 'record_type' in table 'task'. Controls icons used in GUI", Layer.Database)]
    public enum TaskType : short
    {
        /// <summary>
        /// Unknown
        /// </summary>
        [DbEnumMember("This task is of an unknown/undecided type")]
        Unknown = 0,
        /// <summary>
        /// Appointment
        /// </summary>
        [DbEnumMember("The task is an appointment")]
        Appointment = 1,
        /// <summary>
        /// Document
        /// </summary>
        [DbEnumMember("The task is a document")]
        Document = 2,
        /// <summary>
        /// Email
        /// </summary>
        [DbEnumMember("The task is an email")]
        Email = 3,
        /// <summary>
        /// Fax
        /// </summary>
        [DbEnumMember("The task is a fax")]
        Fax = 4,
        /// <summary>
        /// Phone
        /// </summary>
        [DbEnumMember("The task is a phone call")]
        Phone = 5,
        /// <summary>
        /// ToDo
        /// </summary>
        [DbEnumMember("The task is a To-do")]
        ToDo = 6,
        /// <summary>
        /// Mail merge draft type
        /// </summary>
        [DbEnumMember("Mail merge draft document")]
        MailMergeDraft = 7,
        /// <summary>
        /// Mail merge final type
        /// </summary>
        [DbEnumMember("Merged result of mail merge")]
        MailMergeFinal = 8,
        /// <summary>
        /// Report type
        /// </summary>
        [DbEnumMember("Saved report run")]
        Report = 9,
        /// <summary>
        /// Saint all
        /// </summary>
        [DbEnumMember("All' choice for Saint, every activity is recorded under this type as well as the specific type. This is NOT an acceptable value for an individual activity")]
        SaintAll = 10
    }
}
