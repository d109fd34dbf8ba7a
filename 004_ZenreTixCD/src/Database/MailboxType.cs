namespace ZenreTix.CD.Database
{
    using ZenreTix.CD.DSL.V1.StepModel;

    /// <summary>
    /// Service mailbox type
    /// </summary>
    [DbEnum("Service mailbox type", Layer.DataAccess, "ZenreTix.Data")]
    public enum MailboxType : short
    {
        /// <summary>
        /// Unknown
        /// </summary>
        [DbEnumMember("Unknown")]
        Unknown = 0,

        /// <summary>
        /// Pop
        /// </summary>
        [DbEnumMember("Pop")]
        Pop = 1,

        /// <summary>
        /// Imap - without OAuth support. Use ImapOAuth instead if OAuth is needed
        /// </summary>
        [DbEnumMember("Imap - without OAuth support. Use ImapOAuth instead if OAuth is needed")]
        Imap = 2,

        /// <summary>
        /// Mapi - Obsolete
        /// </summary>
        [DbEnumMember("Mapi - Obsolete")]
        Mapi = 3,

        /// <summary>
        /// Facebook
        /// </summary>
        [DbEnumMember("TypeFacebook")]
        Facebook = 4,

        /// <summary>
        /// Pop SSL
        /// </summary>
        [DbEnumMember("Pop SSL")]
        Pops = 5,

        /// <summary>
        /// Imap SSL
        /// </summary>
        [DbEnumMember("Imap SSL")]
        Imaps = 6,

        /// <summary>
        /// Incoming SMS, using a plugin
        /// </summary>
        [DbEnumMember("Incoming SMS, using a plugin")]
        SmsPlugin = 7,

        /// <summary>
        /// Used by mailboxes set up as a Mailgun route
        /// </summary>
        [DbEnumMember("Used by mailboxes set up as a Mailgun route")]
        Mailgun = 8,

        /// <summary>
        /// This is a Imap mailbox using OAuth authentication
        /// </summary>
        [DbEnumMember("This is a Imap mailbox using OAuth authentication")]
        ImapOAuth = 9,
    }
}
