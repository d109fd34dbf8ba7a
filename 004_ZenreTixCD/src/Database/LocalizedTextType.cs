namespace ZenreTix.CD.Database
{
    using ZenreTix.CD.DSL.V1.StepModel;

    /// <summary>
    /// The type of the locale text strings
    /// </summary>
    [DbEnumAttribute("The type of the locale text strings", Layer.DataAccess, "ZenreTix.Data")]
    public enum LocalizedTextType : short
    {
        /// <summary>
        /// Unknown - used when initializing
        /// </summary>
        [DbEnumMember("Unknown - used when initializing")]
        Unknown = 0,

        /// <summary>
        /// 1 = fieldlabels 
        /// </summary>
        [DbEnumMember("1 = fieldlabels ")]
        Label = 1,

        /// <summary>
        /// 2
        /// </summary>
        [DbEnumMember("")]
        Table = 2,

        /// <summary>
        /// 3
        /// </summary>
        [DbEnumMember("")]
        Column = 3,

        /// <summary>
        /// 4 - import system field names 
        /// </summary>
        [DbEnumMember("4 - import system field names ")]
        ImportField = 4,

        /// <summary>
        /// 5 - import system table names
        /// </summary>
        [DbEnumMember("5 - import system table names")]
        ImportObject = 5,

        /// <summary>
        /// 6 - import system table groups
        /// </summary>
        [DbEnumMember("6 - import system table groups")]
        ImportGUICategory = 6,

        /// <summary>
        /// 7  (languageid > 0)
        /// </summary>
        [DbEnumMember("7  (languageid > 0)")]
        StartupHints = 7,

        /// <summary>
        /// 11 (languageid > 0)
        /// </summary>
        [DbEnumMember("11 (languageid > 0)")]
        FunctionRightLabel = 11,

        /// <summary>
        /// 12 (languageid > 0)
        /// </summary>
        [DbEnumMember("12 (languageid > 0)")]
        FunctionRightDesc = 12,

        /// <summary>
        /// languageid = 0
        /// </summary>
        [DbEnumMember("languageid = 0")]
        StatusMonitorName = 16,

        /// <summary>
        /// 19  (languageid = 0)
        /// </summary>
        [DbEnumMember("19  (languageid = 0)")]
        UdefContactLabel = 19,

        /// <summary>
        /// 20  (languageid = 0)
        /// </summary>
        [DbEnumMember("20  (languageid = 0)")]
        UdefPersonLabel = 20,

        /// <summary>
        /// 21  (languageid = 0)
        /// </summary>
        [DbEnumMember("21  (languageid = 0)")]
        UdefProjectLabel = 21,

        /// <summary>
        /// 22 (languageid = 0) 
        /// </summary>
        [DbEnumMember("22 (languageid = 0) ")]
        UdefSaleLabel = 22,

        /// <summary>
        /// 23 (languageid = 0)
        /// </summary>
        [DbEnumMember("23 (languageid = 0)")]
        UdefAppointmentLabel = 23,

        /// <summary>
        /// 24 (languageid = 0)
        /// </summary>
        [DbEnumMember("24 (languageid = 0)")]
        UdefDocumentLabel = 24,

        /// <summary>
        /// 41 - push notification tex
        /// </summary>
        [DbEnumMember("41 - push notification tex")]
        PushNotificationText = 41,
    }
}
