namespace ZenreTix.CD.Database
{
    using ZenreTix.CD.DSL.V1.StepModel;

    /// <summary>
    /// Value for field 'DevicePlatform' in table 'PushNotificationService'
    /// </summary>
    [DbEnumAttribute("Value for field 'DevicePlatform' in table 'PushNotificationService'", Layer.DataAccess, "ZenreTix.Data")]
    public enum NotificationPlatform : short
    {
        /// <summary>
        /// Device is by Apple
        /// </summary>
        [DbEnumMember("Device is by Apple")]
        Apple = 0,

        /// <summary>
        /// Device is by Google
        /// </summary>
        [DbEnumMember("Device is by Google")]
        Google = 1,

        /// <summary>
        /// Device is by Microsoft
        /// </summary>
        [DbEnumMember("Device is by Microsoft")]
        Microsoft = 2,

        /// <summary>
        /// Device is by Apple, used for development and debugging
        /// </summary>
        [DbEnumMember("Device is by Apple, used for development and debugging")]
        AppleDeveloper = 3,

        /// <summary>
        /// Device is by Apple, used for testing
        /// </summary>
        [DbEnumMember("Device is by Apple, used for testing")]
        AppleAdHoc = 4,

        /// <summary>
        /// Device is by Google, used for testing, development and debugging
        /// </summary>
        [DbEnumMember("Device is by Google, used for testing, development and debugging")]
        GoogleDeveloper = 5
    }
}
