namespace ZenreTix.CD.Database
{
    using ZenreTix.CD.DSL.V1.StepModel;

    /// <summary>
    /// The numbering starts at 0 with no Unknown member, unlike most enums here, so a default or
    /// zeroed value reads as a plain Message.
    /// </summary>
    [DbEnum("Defines what type of content the notification contains", Layer.DataAccess, "ZenreTix.Data")]
    public enum NotificationMessageType : short
    {
        /// <summary>
        /// A plain message
        /// </summary>
        [DbEnumMember("A plain message")]
        Message = 0,
        /// <summary>
        /// A message with high priority
        /// </summary>
        [DbEnumMember("A message with high priority")]
        ImportantMessage = 1,
        /// <summary>
        /// Trigger an action
        /// </summary>
        [DbEnumMember("Trigger an action")]
        RemoteAction = 2,
        /// <summary>
        /// Ask user a yes or no question
        /// </summary>
        [DbEnumMember("Ask user a yes or no question")]
        YesNoQuestion = 3,
        /// <summary>
        /// Show a web page
        /// </summary>
        [DbEnumMember("Show a web page")]
        ShowWebPage = 4
    }
}
