/*
 * Declares the Registry enum, which gives each setting a fixed integer key and attaches a short
 * description to each member through DbEnumMember. The DbEnum attribute on the type carries a
 * description and further arguments for the whole set. No member holds data or runs code, and the
 * enum does not say what kind of value a setting holds; that is known only from each member's
 * description text. Every value is assigned explicitly, so reordering lines leaves the numbers
 * unchanged, while editing a number changes which setting an already stored or compared integer
 * refers to. General settings use 0 to 358 with some numbers skipped, and a separate block from
 * 10000 to 10025 holds template entries.
 */
using System;
using System.Collections.Generic;
using ZenreTix.CD.DSL.V1.StepModel;

#pragma warning disable CS1591

namespace ZenreTix.CD.Database
{
    /// <summary>
    /// The attribute describes the enum type as a whole, and each member gets its own description
    /// from the attribute above it. The underlying type is the default int, which easily holds the
    /// largest value here, 10025, so no explicit base type is needed.
    /// </summary>
    [DbEnum("Enum used to map registry values by reg_id", Layer.Presentation, "ZenreTix.Data", false)]
    public enum Registry
    {
        /// <summary>
        /// Zero is the default value of any Registry field, array element or default(Registry), so
        /// an unassigned variable of this type equals RegistryEntry_End. A test against this member
        /// therefore cannot tell a deliberate choice of it from a variable that was never set.
        /// </summary>
        [DbEnumMember("internal")]
        RegistryEntry_End = 0,
        /// <summary>
        /// From here on each member's integer is its key, starting at 1. No two members may share a
        /// number: C# accepts duplicate values, but both names would then stand for the same key,
        /// and ToString or Enum.GetName would return only one of them.
        /// </summary>
        [DbEnumMember("ejSender executable")]
        EjournalSender = 1,
        [DbEnumMember("CleanerThreshold")]
        CleanerThreshold = 2,
        [DbEnumMember("CleanerTolerance")]
        CleanerTolerance = 3,
        /// <summary>
        /// Values 4 and 5 form a pair whose descriptions name the previous and the current run time
        /// of one job. The enum does not tie them together, so any link between the two lives in
        /// the code that uses both keys.
        /// </summary>
        [DbEnumMember("Previous run time for ejCron")]
        EjournalCronLast = 4,
        [DbEnumMember("This run time for ejCron")]
        EjournalCronNow = 5,
        /// <summary>
        /// Settings that share a name prefix are not kept in one numeric range. The Cleaner keys
        /// sit at 2, 3, 6 and 7, so finding related keys means searching by name rather than by
        /// value.
        /// </summary>
        [DbEnumMember("CleanerOnOff")]
        CleanerOnOff = 6,
        [DbEnumMember("CleanerImportOnOff")]
        CleanerImportOnOff = 7,
        [DbEnumMember("NotifyActiveTickets")]
        NotifyActiveTickets = 8,
        [DbEnumMember("ActiveLinksInMessages")]
        ActiveLinksInMessages = 9,
        [DbEnumMember("SMTP timeout value")]
        SmtpTimeout = 10,
        /// <summary>
        /// The reply template keys 11 to 18 are contiguous, but later template keys sit elsewhere,
        /// for example at 38, 42, 43, 56, 73 to 76, 240, 299, 323, 328 and 339. No single numeric
        /// range covers all of them, so a check such as value &gt;= 11 &amp;&amp; value &lt;= 18
        /// would miss most templates.
        /// </summary>
        [DbEnumMember("ReplyTemplateCustomerNewCustomer")]
        ReplyTemplateCustomerNewCustomer = 11,
        [DbEnumMember("ReplyTemplateCustomerCustomerReply")]
        ReplyTemplateCustomerCustomerReply = 12,
        [DbEnumMember("ReplyTemplateCustomerPassword")]
        ReplyTemplateCustomerPassword = 13,
        [DbEnumMember("ReplyTemplateUserActiveTickets")]
        ReplyTemplateUserActiveTickets = 14,
        [DbEnumMember("ReplyTemplateUserNewMessage")]
        ReplyTemplateUserNewMessage = 15,
        [DbEnumMember("ReplyTemplateUserTicketActivated")]
        ReplyTemplateUserTicketActivated = 16,
        [DbEnumMember("ReplyTemplateUserTicketAlarm")]
        ReplyTemplateUserTicketAlarm = 17,
        [DbEnumMember("ReplyTemplateUserNewTicket")]
        ReplyTemplateUserNewTicket = 18,
        [DbEnumMember("SetupCompanyName")]
        SetupCompanyName = 19,
        [DbEnumMember("SetupCompanyAddress")]
        SetupCompanyAddress = 20,
        [DbEnumMember("Notify active tickets delay")]
        NotifyActiveTicketsDays = 21,
        [DbEnumMember("ejOutbox executable")]
        EjournalOutbox = 22,
        [DbEnumMember("Outmail wrap column (only used for parameter to htmlConvToText)")]
        OutmailWrapColumn = 23,
        [DbEnumMember("Enable eJournal remote access")]
        EnableBackdoor = 24,
        [DbEnumMember("ejOutbox mail delay in minutes")]
        EjournalOutboxDelay = 25,
        [DbEnumMember("Disable filtering of HTML when viewing")]
        DisableHtmlFiltering = 26,
        [DbEnumMember("The weight of each word in faq title")]
        FaqTitleWeight = 27,
        [DbEnumMember("Link to web page finding the owner of an ip")]
        ChatWhoisString = 28,
        [DbEnumMember("Number of faq suggestions in email filter")]
        FaqSuggestions = 29,
        [DbEnumMember("Filename of chatAvailable image")]
        ChatAvailableImage = 30,
        [DbEnumMember("Filename of chatUnavailable image")]
        ChatUnavailableImage = 31,
        /// <summary>
        /// Units differ between keys with similar roles. 32, 37 and 49 are described in seconds,
        /// 25, 55 and 81 in minutes, and 35 and 47 in days. Converting a stored number to a time
        /// span therefore needs the unit from the matching description, not from the member name.
        /// </summary>
        [DbEnumMember("Seconds before importMail looses ownership")]
        ImportMailTimeout = 32,
        [DbEnumMember("Show reply templates sendt to customers")]
        ShowReplyTemplatesToCustomers = 33,
        /// <summary>
        /// By its description, the stored number x is subtracted from the highest id. For example,
        /// with a highest id of 5000 and x set to 200, the limit would fall at id 4800. The next
        /// key, 35, limits by days instead.
        /// </summary>
        [DbEnumMember("Last request ticket limit (maxId-x)")]
        LastRequestTicketLimit = 34,
        [DbEnumMember("Last request days limit")]
        LastRequestDaysLimit = 35,
        [DbEnumMember("Disable internal outbox.")]
        NoEjOutbox = 36,
        [DbEnumMember("Number of idle seconds before customer is logged out(SOAP).")]
        IdleLimitCustomerSeconds = 37,
        [DbEnumMember("ReplyTemplateUserTicketTakenOver.")]
        ReplyTemplateUserTicketTakenOver = 38,
        [DbEnumMember("Enable spellchecking on eJournal 2.7")]
        EnableSpellCheck27 = 39,
        [DbEnumMember("LogPath in eJournal")]
        LogPath = 40,
        [DbEnumMember("Max number of links or images listed on a customer")]
        NumOfListedLinks = 41,
        [DbEnumMember("ReplyTemplatePublishKbQuestion")]
        ReplyTemplatePublishKbQuestion = 42,
        [DbEnumMember("ReplyTemplatePublishKbAnswer")]
        ReplyTemplatePublishKbAnswer = 43,
        /// <summary>
        /// Several keys, such as this one and 141, 207 and 218, are named as records that an
        /// upgrade step has finished rather than as options. Of these, only 141's description says
        /// what is stored: it is set to 1 when the work is complete.
        /// </summary>
        [DbEnumMember("InvoiceUpdateDone")]
        InvoiceUpdateDone = 44,
        /// <summary>
        /// By its description, -1 switches this default off. Zero is given no special meaning
        /// there, so whether 0 means no time or immediate is not settled by this declaration.
        /// </summary>
        [DbEnumMember("The default time_to_reply on new tickets, -1 disabled")]
        DefaultTimeToReplyOnNewTicket = 45,
        [DbEnumMember("Show auto replies sendt to customers")]
        ShowAutoRepliesToCustomers = 46,
        [DbEnumMember("Outbox delete SentMail after x days")]
        EjournalOutboxDeleteSentMailAfter = 47,
        [DbEnumMember("Allways send mail to new customers")]
        AllwaysSendMailToNewCustomers = 48,
        /// <summary>
        /// There are two idle limits, 37 and 49, both described in seconds with nearly the same
        /// wording. Only 37's description names an access path, so the member names are what
        /// separate the two keys.
        /// </summary>
        [DbEnumMember("Number of idle seconds before customer is logged out.")]
        IdleLimitCustomerSecondsWeb = 49,
        [DbEnumMember("External authentication of customers enabled.")]
        ExternalCustomerAuthEnabled = 50,
        [DbEnumMember("External authentication connection string (url).")]
        ExternalCustomerAuthURL = 51,
        [DbEnumMember("Do not test SMTP server ie relaying denied")]
        DoNotTestSmtp = 52,
        [DbEnumMember("Delay import of each mailbox with a given number of seconds")]
        DelayMailboxImport = 53,
        /// <summary>
        /// Works with the next key, 55, whose description refers to this one by name. Once the
        /// attempt count stored here is reached, the block lasts the number of minutes stored in
        /// 55. For example, 5 and 15 would allow five tries and then block for a quarter hour.
        /// </summary>
        [DbEnumMember("Maximum sequential login attempts")]
        MaxLoginAttempts = 54,
        [DbEnumMember("Number of minutes to block after MaxLoginAttempts is reached")]
        BlockLoginAttempts = 55,
        [DbEnumMember("ReplyTemplateWeekStat")]
        ReplyTemplateWeekStat = 56,
        [DbEnumMember("The email address(es) of week stat recipients")]
        WeekStatRecipient = 57,

        /// <summary>
        /// A blank line separates 57 and 58, but the numbering goes on without a gap, so the
        /// spacing carries no meaning for the values.
        /// </summary>
        [DbEnumMember("Hide user sensitive statistics")]
        HideUserStatistics = 58,
        /// <summary>
        /// Its description encodes 0 for a twelve-hour clock and 1 for twenty-four hours. A
        /// separate key, 63, describes whether the mode is installed, so the two are distinct
        /// settings even though their names share a stem.
        /// </summary>
        [DbEnumMember("System wide time mode. 0=12hrs 1=24hrs")]
        SystemTimeMode = 59,
        [DbEnumMember("Ignore the escaping of leading dots when encoding mail.")]
        SMTPIgnoreLeadingDotEscaping = 60,
        [DbEnumMember("Alternative Base URL for external FAQ entries. Can be empty.")]
        BaseURLForFAQEntry = 61,
        [DbEnumMember("Alternative Base URL for external FAQ categories. Can be empty.")]
        BaseURLForFAQCategory = 62,
        [DbEnumMember("Is system wide time mode installed?")]
        SystemTimeModeInstalled = 63,
        [DbEnumMember("Block parsing of FAQ entries under customer")]
        BlockCustomerFAQParsing = 64,
        [DbEnumMember("Remove user from chat topic if he has been idle long than...")]
        ChatUserIdleTime = 65,
        [DbEnumMember("Whether to alert chat messages")]
        AlertChatMessages = 66,
        [DbEnumMember("Disable external database updates when sending spm")]
        DisableExternalSpmUpdate = 67,
        [DbEnumMember("Specify an alternative SMTP server for spm")]
        SpmSMTPServer = 68,
        [DbEnumMember("Default spm test from adress")]
        SpmDefaultFrom = 69,
        [DbEnumMember("Number of seconds for a notification message to live")]
        NotificationExpire = 70,
        [DbEnumMember("Endpoint for CrystalReports of soap")]
        CrystalReportsSoapEndpoint = 71,
        [DbEnumMember("Do not search email body for message tag")]
        DoNotSearchBodyForTag = 72,
        [DbEnumMember("ReplyTemplateHotlistNewMessage")]
        ReplyTemplateHotlistNewMessage = 73,
        [DbEnumMember("ReplyTemplateHotlistTicketActivated")]
        ReplyTemplateHotlistTicketActivated = 74,
        [DbEnumMember("ReplyTemplateHotlistTicketAlarm")]
        ReplyTemplateHotlistTicketAlarm = 75,
        [DbEnumMember("ReplyTemplateHotlistTicketTakenOver.")]
        ReplyTemplateHotlistTicketTakenOver = 76,
        [DbEnumMember("LogChannels.")]
        LogChannels = 77,
        [DbEnumMember("Show total invoice units on top of requests")]
        ShowTotalInvoiceUnits = 78,
        [DbEnumMember("Limit of free disk space before sending warning (megabytes)")]
        MinimumDiskSpace = 79,
        [DbEnumMember("Enable decoding of mail bodies before mail sorter")]
        DecodingMailSorter = 80,
        [DbEnumMember("Number of minutes before ImportMail should try a mail again (mode3)")]
        ImportMail3ExpireTime = 81,
        [DbEnumMember("Number of minutes before ImportMail should try to analyze again (mode3)")]
        ImportMail3ExpireTimeAnalyze = 82,
        [DbEnumMember("Turn on stripping of new lines in parser commands")]
        StripNewLineInParser = 83,
        /// <summary>
        /// Values 84, 85 and 86 carry identical description text, so the description cannot tell
        /// them apart. Only the member names, ending in Attachments, Base and Text, distinguish the
        /// three keys.
        /// </summary>
        [DbEnumMember("Time of last warning mail sent about low disk space")]
        LastDiskSpaceWarningAttachments = 84,
        [DbEnumMember("Time of last warning mail sent about low disk space")]
        LastDiskSpaceWarningBase = 85,
        [DbEnumMember("Time of last warning mail sent about low disk space")]
        LastDiskSpaceWarningText = 86,
        [DbEnumMember("If 1 the new version of importmail is enabled")]
        EnableNewImportMail = 87,
        [DbEnumMember("Enable the new eJournal statistics")]
        EnableEjStat = 88,
        [DbEnumMember("Service id for this sms installation")]
        SmsServiceId = 89,
        [DbEnumMember("Service endpoint for this sms installation")]
        SmsServiceEndpoint = 90,
        /// <summary>
        /// Keys 91 and 92 are separate caps by their descriptions, one on messages per day and one
        /// on messages per recipient. Setting one places no limit through the other.
        /// </summary>
        [DbEnumMember("Maximum SMS messages sent per day")]
        MaximumSmsMessagesPerDay  = 91,
        [DbEnumMember("Maximum SMS messages sent to a recipient")]
        MaximumSmsMessagesPerRecipient  = 92,
        /// <summary>
        /// Three keys, 93, 197 and 208, are named as phone or cellphone updates finished during an
        /// upgrade. They are distinct keys, so the value of one says nothing about the other two.
        /// </summary>
        [DbEnumMember("Cellphone update done by upgrade")]
        CellphoneUpdateDone = 93,
        [DbEnumMember("The default country code for the SMS module")]
        DefaultSmsCountry = 94,
		[DbEnumMember("Enable streaming of database integrator data")]
		DbIntegratorEnableStreaming = 95,
        /// <summary>
        /// Keys 96 to 103 form one run of screen chooser entries, and more appear at 134, 142, 151,
        /// 152, 154 and 165 to 167. Key 168 is described as converting screen choosers from the
        /// registry into a table. Removing any of these names would stop code that refers to them
        /// by name from compiling, while stored numbers would stay the same.
        /// </summary>
        [DbEnumMember("[Deprecated] Screen chooser for New ticket screen")]
        ScreenChooserNewTicket = 96,
        [DbEnumMember("[Deprecated] Screen chooser for List ticket top screen")]
        ScreenChooserListTicketTop = 97,
        [DbEnumMember("[Deprecated] Screen chooser for List ticket messages screen")]
        ScreenChooserListTicketMessages = 98,
        [DbEnumMember("[Deprecated] Screen chooser for Add message screen")]
        ScreenChooserAddMessage = 99,
        [DbEnumMember("[Deprecated] Screen chooser for Edit ticket screen")]
        ScreenChooserEditTicket = 100,
        [DbEnumMember("[Deprecated] Screen chooser for View customer screen")]
        ScreenChooserViewCustomer = 101,
        [DbEnumMember("[Deprecated] Screen chooser for View company screen")]
        ScreenChooserViewCompany = 102,
        [DbEnumMember("[Deprecated] Screen chooser for Tickets main menu screen")]
        ScreenChooserTicketMainMenu = 103,
        [DbEnumMember("Maximum count of listed recipients in form for add message")]
        MaximumCountRecipients = 104,
        [DbEnumMember("Enable editing of messages")]
        EnableEditMessage = 105,
        [DbEnumMember("Enable new gui")]
        EnableNewGui = 106,
        [DbEnumMember("Hide contact person passwords")]
        HideContactPersonPassword = 107,
        [DbEnumMember("ShowBlogicMenu")]
        ShowBlogicMenu = 108,
        [DbEnumMember("Path or URL to www folder")]
        WwwPath = 109,
        [DbEnumMember("Use Parser on the SQL query on external queries")]
        UseParserInDBIntegrator = 110,
        [DbEnumMember("Strings which triggers a collapsable message")]
        CollapsableMessageStrings = 111,
        [DbEnumMember("Notify frame refresh rate")]
        RefreshNotifyFrameDeprecated = 112,
        [DbEnumMember("Make sure the LDAP search base field is copied once")]
        CopyLDAPSearchBase = 113,
        [DbEnumMember("Uses HTML (meta tag) redirect, instead of HTTP based")]
        UseHtmlRedirect = 114,
        [DbEnumMember("Importmail priority class")]
        ImportMailProcPri = 115,
        [DbEnumMember("Keep warning log files for x days")]
        KeepWarningLog = 116,
        [DbEnumMember("Keep database log entries for x days")]
        KeepDbLog = 117,
        [DbEnumMember("Keep form keys in database for x days")]
        KeepFormKeys = 118,
        [DbEnumMember("Make message internal when sender is not contact")]
        InternalMessageWhenNotCustomer = 119,
        [DbEnumMember("Soap system user password")]
        SoapSystemUserPassword = 120,
        [DbEnumMember("Create extra table dbi fields")]
        CreateExtraTableDbiFields = 121,
        [DbEnumMember("Use old regexp type in mailInFilter")]
        UseOldMailInFilterRegExp = 122,
        [DbEnumMember("Save discount percent with 2 decimals and also save money")]
        NewInvoiceEntryFormat = 123,
        [DbEnumMember("Ignore return path")]
        IgnoreReturnPath = 124,
        [DbEnumMember("Convert profiles to clob")]
        ConvertProfilesToClob = 125,
        [DbEnumMember("Document report folder start path id")]
        ReportStartRootFolder = 126,
        [DbEnumMember("Parse customer/company fields in search listing")]
        ParseCustomerFields = 127,
        [DbEnumMember("Use alternative NewTicket version")]
        ArriveNewTicket = 128,
        [DbEnumMember("Import message/* MIME parts as attachment, not part of the text")]
        ImportMessageAsAttachment = 129,
        [DbEnumMember("Enable DBI beta release")]
        DBIBetaRelease = 130,
        [DbEnumMember("DBI executable")]
        DBIExecutable = 131,
        [DbEnumMember("Mail auto faq minimum score value, also used in faq search on customer center and mailbox")]
        MailFilterMinFaqValue = 132,
        [DbEnumMember("Start the timer automatic when entering a message")]
        AutoStartTimer = 133,
        [DbEnumMember("[Deprecated] Screen chooser for invoice screen")]
        ScreenChooserInvoiceStat = 134,
        [DbEnumMember("Limit the number of entries return in an extra table search result")]
        LimitSearchExtraTableResult = 135,
        [DbEnumMember("Set this to 1 to use WebService as transporter for SMS")]
        UseWebServiceSms = 136,
        [DbEnumMember("Last time the license info was sent [deprecated]")]
        LastLicenseInfo = 137,
        [DbEnumMember("The sender name of a SMS")]
        SmsSender = 138,
        [DbEnumMember("The channel for an outgoing SMS")]
        SmsChannel = 139,
        [DbEnumMember("Set this to 1 to turn on SMS delivery report")]
        UseSmsDeliveryReport = 140,
        [DbEnumMember("This values is set to 1 when finished updating ticket_customers")]
        UpdateTicketCustomersDone = 141,
        [DbEnumMember("[Deprecated] Screen chooser for help pages")]
        ScreenChooserHelpPage = 142,
        [DbEnumMember("Encrypt customer passwords")]
        CustomerEncryptionMethod = 143,
        [DbEnumMember("Status for batch upgrading customers password")]
        UpgradeCustomerPasswordStatus = 144,
        [DbEnumMember("Status for converting existing ScreenDefs to ejscript creation")]
        UpgradeScreenDefinitionsToScripts = 145,
        [DbEnumMember("Enable the internal html editor in spm")]
        SpmUseHtmlEditor = 146,
        [DbEnumMember("Added field ie_sum with content in table invoice_entry")]
        InvoiceEntrySumAdded = 147,
        [DbEnumMember("Parse lastname first, when reading customer names")]
        LastnameFirst = 148,
        [DbEnumMember("Use SMS delivery reports in eMarketeer")]
        SpmUseDeliveryReport = 149,
        [DbEnumMember("Do not kick existing login session - block new ones instead")]
        DoNotKickLoginSessions = 150,
        [DbEnumMember("[Deprecated] Screen chooser for users screen")]
        ScreenChooserUsers = 151,
        [DbEnumMember("[Deprecated] Screen chooser for priorities screen")]
        ScreenChooserPriorities = 152,
        [DbEnumMember("Use safe parser function on customer pages")]
        UseSafeParserFunction = 153,
        [DbEnumMember("[Deprecated] Screen chooser for categories screen")]
        ScreenChooserCategories = 154,
        [DbEnumMember("Update customers with cust_email reference")]
        UpdateCustomerEmails = 155,
        [DbEnumMember("Deprecated ticket.save() event script")]
        DirtyTicketSaveEvent = 156,
        [DbEnumMember("Paste FAQ answer directly into message")]
        PasteFaq = 157,
        [DbEnumMember("Used for version checking ejSender")]
        EjSenderVersion = 158,
        /// <summary>
        /// Five consecutive keys, 159 through 163, each hold a default for one ticket status named
        /// in its description. Because the values are adjacent, casting each integer from 159 to
        /// 163 to Registry visits all five and nothing else, from DefaultTicketStatusOpen to
        /// DefaultTicketStatusConnected.
        /// </summary>
        [DbEnumMember("Default ticket status: open")]
        DefaultTicketStatusOpen = 159,
        [DbEnumMember("Default ticket status: closed")]
        DefaultTicketStatusClosed = 160,
        [DbEnumMember("Default ticket status: inactive")]
        DefaultTicketStatusInactive = 161,
        [DbEnumMember("Default ticket status: deleted")]
        DefaultTicketStatusDeleted = 162,
        [DbEnumMember("Default ticket status: connected")]
        DefaultTicketStatusConnected = 163,
        [DbEnumMember("Use the old HtmlSelectTree layout (nested dropdowns)")]
        UseOldHtmlSelectTreeLayout = 164,
        [DbEnumMember("[Deprecated] Screen chooser for list knowledgebase folders screen")]
        ScreenChooserKnowledgeListFolders = 165,
        [DbEnumMember("[Deprecated] Screen chooser for edit knowledgebase entry screen")]
        ScreenChooserKnowledgeEditKbEntry = 166,
        [DbEnumMember("[Deprecated] Screen chooser for view knowledgebase entry screen")]
        ScreenChooserKnowledgeViewKbEntry = 167,
        [DbEnumMember("Convert screen choosers from registry to table")]
        ConvertRegScreenChoosersToTable = 168,
        [DbEnumMember("The choosen SMS provider")]
        SmsProvider = 169,
        [DbEnumMember("PsWinCom username")]
        PsWinComUsername = 170,
        [DbEnumMember("PsWinCom password")]
        PsWinComPassword = 171,
        [DbEnumMember("PsWinCom sender")]
        PsWinComSender = 172,
        [DbEnumMember("Not present comment done in upgrade")]
        UpgradeNotPresentComment = 173,
        [DbEnumMember("Kb search will search for each single word")]
        UseWordByWordKbSearch = 174,
        [DbEnumMember("Search subject before message id for ticket connection")]
        SearchSubjectBeforeMsgId = 175,
        [DbEnumMember("Name on ticket status done in upgrade")]
        UpgradeTicketStatusName = 176,
        [DbEnumMember("Use only one cookie")]
        UseOnlyOneCookie = 177,
        [DbEnumMember("Use panes on the viewCompany screen")]
        ViewCompanyWithPanes = 178,
        [DbEnumMember("Use panes on the viewCustomer screen")]
        ViewCustomerWithPanes = 179,
        [DbEnumMember("Replaced fr with se in user table")]
        ReplacedLangFrWithSe = 180,
        [DbEnumMember("Use panes on the viewExtraTableEntry screen")]
        ViewExtraTableEntryWithPanes = 181,
        [DbEnumMember("Copy old message before signature when adding a message")]
        OldMessageBeforeSignature = 182,
        [DbEnumMember("Use panes on the viewTicket screen")]
        ViewTicketWithPanes = 183,
        [DbEnumMember("Fix old creation scripts and move includes")]
        FixCreationScripts = 184,
        [DbEnumMember("No default copy to customer on forwarding")]
        DefaultNoCustomerOnForwarding = 185,
        [DbEnumMember("Force use of https protocol")]
        ForceHTTPS = 186,
        [DbEnumMember("Use ejParser for parsing templates")]
        UseEjParserForTemplates = 187,
        [DbEnumMember("Will attempt to link cross posts inside time frame of x minutes")]
        CrossPostMergeTimeWindow = 188,
        [DbEnumMember("Make URLs in HTML absolute")]
        UseAbsoluteURLsInHTML = 189,
        [DbEnumMember("Choose delegate algorithm")]
        DelegateAlgorithm = 190,
        [DbEnumMember("Display the data sources menu")]
        DisplayDataSources = 191,
        [DbEnumMember("Default value for making images included in messages inlined")]
        InlineImagesDefault = 192,
        [DbEnumMember("Redirect to this URL after logout")]
        LogoutUrl = 193,
        [DbEnumMember("Whether the profiles have been converted to element_profile")]
        ProfilesConverted = 194,
        [DbEnumMember("Use new blogic screens instead of old screens for request editing")]
        DefaultBlogicScreensOnEditTicket = 195,
        [DbEnumMember("Converted old searches to selectins")]
        SearchToSelections = 196,
        [DbEnumMember("Phone update done by upgrade")]
        PhoneUpdateDone = 197,
        /// <summary>
        /// This key and the next share one scale by their descriptions: 0 for none, 1 for
        /// customers, 2 for all. For example, add set to 1 and read set to 2 would let anyone read
        /// comments that only customers may add.
        /// </summary>
        [DbEnumMember("Who can add comments to FAQ entries (0=none, 1=customers, 2=all)")]
        FaqAddCommentsAccess = 198,
        [DbEnumMember("Who can read comments to FAQ entries (0=none, 1=customers, 2=all)")]
        FaqReadCommentsAccess = 199,
        [DbEnumMember("Specify an alternative SMTP server port for spm")]
        SpmSMTPServerPort = 200,
        /// <summary>
        /// No member has the value 201: SpmSMTPServerPort is 200 and this member is 202. Casting
        /// 201 to Registry still compiles and runs, but Enum.IsDefined returns false for it and
        /// ToString yields the digits 201 instead of a name.
        /// </summary>
        [DbEnumMember("String to append to server MAPI/AD-string if it is not there")]
        MapiServerAppendString = 202,
        [DbEnumMember("Username for carrot sms")]
        CarrotUsername = 203,
        [DbEnumMember("Password for carrot sms")]
        CarrotPassword = 204,
        [DbEnumMember("Have we asked to convert the templates to utf-8?")]
        UnicodeConvertedTemplateFolder = 205,
        [DbEnumMember("Password used by the SO integration")]
        ZenreTixIntegrationPassword = 206,
        [DbEnumMember("Update to new dateformats for users")]
        UpdateUserDateFormatsDone = 207,
        [DbEnumMember("Updated cellphone and phone searchable fields")]
        CellphoneAndPhoneUpdateDone = 208,
        [DbEnumMember("User specified name for unpublished workflow")]
        UnpublishedWorkflowName = 209,
        [DbEnumMember("User specified name for published workflow")]
        PublishedWorkflowName = 210,
        [DbEnumMember("User specified name for expired workflow")]
        ExpiredWorkflowName = 211,
        /// <summary>
        /// Keys 212 to 214 belong together by their descriptions: gain parameters, internal
        /// parameters and a target rate in requests per second for one load-balancing feedback
        /// loop. The enum holds them only as three separate keys.
        /// </summary>
        [DbEnumMember("PID controller gain parameters for NotifyFrame load balancing")]
        NotifyFramePidGain = 212,
        [DbEnumMember("PID controller internal parameters for NotifyFrame load balancing")]
        NotifyFramePidParamsDeprecated = 213,
        [DbEnumMember("Desired NotifyFrame load on the server. Requests per second")]
        NotifyFrameServerLoad = 214,
        [DbEnumMember("Username for Tele2 SMS integration")]
        Tele2SmsUsername = 215,
        [DbEnumMember("Password for Tele2 SMS integration")]
        Tele2SmsPassword = 216,
        [DbEnumMember("WebService end point for Tele2 SMS integration")]
        Tele2Endpoint = 217,
        [DbEnumMember("Update of faq access to workflows done by upgrade")]
        UpdateFaqAccessToWorkflowDone = 218,
        [DbEnumMember("Whether the user signatures have been converted to html text")]
        UserSignaturesConvertedToHtml = 219,
        [DbEnumMember("Oracle indexes have been updated")]
        OracleIndexesUpdated = 220,
        /// <summary>
        /// By its description, 0 sends to all customers and 1 only to the primary one. For example,
        /// a selection holding a company with three contacts would reach three people at 0 and one
        /// at 1.
        /// </summary>
        [DbEnumMember("Which customers to receive mail on request selection shipment(0 = all, 1 = only primary")]
        SpmOnlyPrimaryOnTicketSelection = 221,
        [DbEnumMember("Parser code updated in eMarketeer Message. Done = 1")]
        SpmMsgTicketParserUpdateDone = 222,
        [DbEnumMember("User setting for old screens on edit ticket updated from registry setting. Done = 1")]
        UserOldScreensOnEditTicketDone = 223,
        [DbEnumMember("Use full text search functionality when available")]
        UseFullText = 224,
        [DbEnumMember("Hide the integrated emarketeer/mailings block flag")]
        HideIntegratedEjSpmBlock = 225,
        /// <summary>
        /// Keys 226, 227 and 228 are siblings that define column choices for selecting a customer,
        /// a company and a ticket. They are separate keys, so changing one leaves the other two as
        /// they were.
        /// </summary>
        [DbEnumMember("Define the columns used to select a customer")]
        SelectCustomerColumns = 226,
        [DbEnumMember("Define the columns used to select a company")]
        SelectCompanyColumns = 227,
        [DbEnumMember("Define the columns used to select a ticket")]
        SelectTicketColumns = 228,
        [DbEnumMember("Did upgrade nullify ticket.activate field for tickets without postponed status? Yes = 1")]
        UpdatedActivateField = 229,
        [DbEnumMember("Has emarketeer image database been copied to new table structure?")]
        SpmImgDBCopied = 230,
        /// <summary>
        /// Many keys from here on use the convention given in their descriptions of 1 for yes.
        /// Examples are 231, 232, 233, 247 and 253, so a flag read as a number is on when it holds
        /// 1.
        /// </summary>
        [DbEnumMember("Enable extended security model? (Yes = 1)")]
        SecurityModelEnabled = 231,
        [DbEnumMember("Block new panes render mode (only render selected pane)? (Yes = 1)")]
        BlockPanesRenderMode = 232,
        [DbEnumMember("Use middle name in GUI? (Yes = 1)")]
        UseMiddleName = 233,
        [DbEnumMember("Profiles are converted to NS syntax")]
        NSConvertedProfiles = 234,
        [DbEnumMember("Allow sentry to be bypassed? (1 = Explicit in ejScript")]
        AllowSentryBypass = 235,
        [DbEnumMember("Crm group for users")]
        CrmGroup = 236,
        [DbEnumMember("Crm role for admin users")]
        CrmRoleAdmin = 237,
        [DbEnumMember("Crm role for standard users")]
        CrmRoleStandard = 238,
        [DbEnumMember("Last time the license expiration time was checked")]
        LastLicenseExpirationCheck = 239,
        [DbEnumMember("ReplyTemplateLicenseExpirationWarning")]
        ReplyTemplateLicenseExpirationWarning = 240,
        [DbEnumMember("Crm role for customers")]
        CrmRoleCustomer = 241,
        [DbEnumMember("NS ticket for system user")]
        SystemNSKey = 242,
        [DbEnumMember("NS ticket for anon system user")]
        AnonNSKey = 243,
        [DbEnumMember("If the DB schema is dirty - Netserver needs restart")]
        DBSchemaDirty = 244,
        [DbEnumMember("The file path to the program which performs AD authentication")]
        NSGetKeyPath = 245,
        [DbEnumMember("Grace datetime for allowed use of older emarketeer link format")]
        EmarketeerNewLinkGraceDate = 246,
        [DbEnumMember("Has custom notify been enabled for users? (Yes = 1)")]
        CustomNotifyEnabled = 247,
        [DbEnumMember("If convert to seven is done, the 1, else 0")]
        ConverterDone = 248,
        [DbEnumMember("NetServer keep-alive every x seconds inside CRM")]
        NetServerKeepAlive = 249,
        [DbEnumMember("Time zone for NetServer calls")]
        TimeZoneForNetServer = 250,
        [DbEnumMember("The file extension used in CS")]
        UseExtension = 251,
        [DbEnumMember("Enable FAQ Search based on AJAX")]
        CustomerEnableFAQAjax = 252,
        [DbEnumMember("Use folders for attachments, 10000 in each folder, folders named folder0, folder1.. (Yes = 1)")]
        UseAttachmentFolders = 253,
        [DbEnumMember("Do not change roles in ZenreTix Sales&Marketing")]
        DoNotChangeSMRoles = 254,
        [DbEnumMember("Enable avatars/profile images in Customer Centre")]
        ShowAvatarsInCustomerCentre = 255,
        [DbEnumMember("")]
        SearchEngineFilters = 256,
        [DbEnumMember("Set this to 1 to use NetServer as transporter for SMS")]
        UseNetServerSms = 257,
        [DbEnumMember("Name of choosen SMS provider using NetServer API")]
        NetServerSmsProvider = 258,
        [DbEnumMember("Netserver plugin sender")]
        NsPluginSender = 259,
        [DbEnumMember("Setup has asked for setting up FastCGI")]
        SetupFCGI = 260,
        [DbEnumMember("Use Impersonation for FastCGI")]
        UseFCGIImpersonation = 261,
        [DbEnumMember("The file extension used by SOAP executables")]
        SoapUseExtension = 262,
        [DbEnumMember("Understand and send the MS Exchange header X-Auto-Response-Suppress")]
        UseAutoSuppressHeader = 263,
        [DbEnumMember("Has the example bounce e-mail filter been added? (Yes = 1)")]
        ExampleBounceFilterAdded = 264,
        [DbEnumMember("Clean up in table s_link is done? (Yes = 1)")]
        SLinkCleanUpDone = 265,
        [DbEnumMember("Sms box (main_in_filter) for incoming sms")]
        IncomingSmsBox = 266,
        [DbEnumMember("Added new legal HtmlCode in upgrade")]
        AddedLegalHtmlCodeInUpgrade = 267,
        [DbEnumMember("Default editor content, for setting font or other styling")]
        DefaultEditorContent = 268,
        [DbEnumMember("Whether to use the spell checker in the browser (Yes = 1)")]
        UseBrowserSpellCheck = 269,
        [DbEnumMember("Use callTo functionality on phone numbers for companies and contacts (Yes = 1)")]
        UseCalltoOnPhoneLinks = 270,
        /// <summary>
        /// Values jump from 270 to 280, so no member has 271 to 279. An integer in that range cast
        /// to Registry is accepted by the language but matches no name, and Enum.IsDefined returns
        /// false for it.
        /// </summary>
        [DbEnumMember("Show spinner when submitting forms")]
        ShowSubmitSpinner = 280,
        [DbEnumMember("Access license page without login (Yes = 1)")]
        AccessLicensePageWithoutLogin = 281,
        [DbEnumMember("Hide Export button from grids (Hide = 1)")]
        HideExportButton = 282,
        /// <summary>
        /// By its description, the value is a comma-separated list of ticket status ids, so the
        /// stored value is text even though the key is an integer. For example, the text 4,9 would
        /// name two statuses.
        /// </summary>
        [DbEnumMember("Ids of ticket statuses that are queues, as a commaseparated list")]
        QueueTicketStatuses = 283,
        [DbEnumMember("ImageResizer executable")]
        ImageResizerExecutable = 284,
        [DbEnumMember("Cleanup single Linefeeds when sending Emails through Netserver")]
        CleanupLinefeedInNSMail = 285,
        [DbEnumMember("Check HTML validity when editing messages in SOEditor")]
        CheckHtmlValidityInSOEditor = 286,
        [DbEnumMember("Whether upgrade has converted cs:parser to [[")]
        UpgradeCSParserConverted = 287,
        [DbEnumMember("Default font style in <body> tag for CKEditor")]
        DefaultEditorBodyFont = 288,
        [DbEnumMember("String that is added to all included CSS and javascript files for cache busting")]
        CustomCacheBustingParameter = 289,
        /// <summary>
        /// By its description, only links with an id higher than the stored number use the newer
        /// hashing. With a stored 1000, link 1001 would use it and link 1000 would not.
        /// </summary>
        [DbEnumMember("eMarketing links with id higher than this should use Sha1 encryption")]
        UseSha1OnLinks = 290,
        [DbEnumMember("Status for upgrading ejRoles to SO common roles")]
        UpgradeRolesConverted = 291,
        [DbEnumMember("The number of days before inbox backups are deleted")]
        DeleteInboxDays = 292,
        [DbEnumMember("Are the user groups converted to 7.5 (Yes = 1)")]
        UserGroupsConverted = 293,
        [DbEnumMember("Detect mobile devices using the HTTP_USER_AGENT variable")]
        UserAgentIsMobile = 294,
        [DbEnumMember("Detect tablet devices using the HTTP_USER_AGENT variable")]
        UserAgentIsTablet = 295,
        [DbEnumMember("Default status when taking ownership of a ticket")]
        DefaultStatusWhenTakingOwnership = 296,
        [DbEnumMember("Disable unauthenticated creation of new customers and requests in the customer centre")]
        DisableUnauthenticatedCreationInCustomerCentre = 297,
        [DbEnumMember("Require a confirmed email address before you can register new customers")]
        RegisterCustomerConfirmEmail = 298,
        [DbEnumMember("ReplyTemplate for customer confirm email")]
        ReplyTemplateCustomerConfirmEmail = 299,
        [DbEnumMember("Reply to all button only includes recipients related to last external message")]
        ReplyToAllOnlyLatestExternalMessage = 300,
        [DbEnumMember("Time of last removal of expired notify entries")]
        LastCleanedExpiredNotify = 301,
        [DbEnumMember("Open the eMarketing Editor in new window")]
        eMarketingEditorInNewWindow = 302,
        [DbEnumMember("Key for verifying requests to the Facebook callback URL")]
        FacebookCallbackKey = 303,
        [DbEnumMember("The maximum number of estimated row we accept for a chart")]
        MaxRowsForCharts = 304,
        [DbEnumMember("This is the default mails pr minutes for the mailing module")]
        SpmDefaultMailingRate = 305,
        [DbEnumMember("This is the number of SMTP threads used when sending eMarketing")]
        SpmConcurrentSMTPThreads = 306,
        [DbEnumMember("Hide option to create new request in mailings")]
        SpmHideNewMessageOption = 307,
        [DbEnumMember("Seconds before restarting emarketing senders")]
        SpmTimeToRestartSenders = 308,
        [DbEnumMember("Enable to show the old reports menu item under stats")]
        ShowOldReportsMenu = 309,
        [DbEnumMember("When email sending fails, retry only this many times")]
        EmailSendingRetryLimit = 310,
        [DbEnumMember("If true (1; then thumbnails is the default mode in Mailings")]
        ThumbnailsIsDefaultMode = 311,
        /// <summary>
        /// Keys 312 to 316 each store a next local run time for a separate periodic task. Each is
        /// its own key, so one task's schedule does not move the others.
        /// </summary>
        [DbEnumMember("Next local run time for Windows usage stats")]
        UsageStatsWinNextRun = 312,
        [DbEnumMember("Next local run time for Web/CS/Pocket usage stats")]
        UsageStatsWebNextRun = 313,
        [DbEnumMember("Next local run time for data-addition usage stats")]
        UsageStatsDataAddNextRun = 314,
        [DbEnumMember("Next local run time for table-size usage stats")]
        UsageStatsTableSizeNextRun = 315,
        [DbEnumMember("Next local run time for resyncing user information")]
        UserSyncResyncNextRun = 316,
        [DbEnumMember("Force IE to run in Edge mode using Meta header")]
        ForceIEEdgeMode = 317,
        [DbEnumMember("Content Policy Provider string")]
        CSPHeader = 318,
        [DbEnumMember("Time of day for open requests report")]
        NotifyTimeOfDayForReport = 319,
        /// <summary>
        /// Here, and for UseLegacyHtmlConverter at 340, the descriptions pick the older behaviour
        /// with the value 2 rather than 1. These keys do not follow the 1-for-yes convention of the
        /// flag keys.
        /// </summary>
        [DbEnumMember("Which email implementation to use. 2 = old email implementation")]
        EmailImplementation = 320,
        [DbEnumMember("How many seconds do we allow for curl mail timeout")]
        CurlMailTransferTimeout = 321,
        [DbEnumMember("Disable the use of STARTTLS for Curl")]
        CurlDisableStartTls = 322,
        [DbEnumMember("Reply template for printing tickets")]
        ReplyTemplatePrintTicket = 323,
        [DbEnumMember("Do not use company country for new persons")]
        DoNotUseCompanyCountry = 324,
        [DbEnumMember("Max number of rows returned in grids")]
        MaxGridRows = 325,
        [DbEnumMember("Log out old sessions when logging into new sessions,")]
        DoNotAllowMultipleLogins = 326,
        [DbEnumMember("Config values for current netserver sms plugin")]
        NsPluginConfig = 327,
        [DbEnumMember("ReplyTemplate for customer chat log")]
        ReplyTemplateCustomerChatLog = 328,
        [DbEnumMember("Whether mailgun route should include out-of-office replies")]
        MailgunIncludeOutOfOffice = 329,
        /// <summary>
        /// By its description, the value counts ten-minute intervals. A stored 6 would mean 60
        /// minutes, and 144 would mean 1440 minutes, one full day.
        /// </summary>
        [DbEnumMember("How many 10-minute intervals should customer centre links live")]
        TimeKeyTTL = 330,
        [DbEnumMember("Default value for 'Track all links' checkbox in new mailing")]
        DefaultTrackAllLinks = 331,
        [DbEnumMember("Added OPTIONS verb to FastCGI handlers")]
        AddedOptionsFcgi = 332,
        [DbEnumMember("Add X-Mailgun-Rewrite-Sender-Header: false to email headers")]
        MailgunRewriteSenderHeader = 333,
        [DbEnumMember("Enable optimized list tickets in Customer Center for improved performance")]
        OptimizedCustomerCenterListTickets = 334,
        [DbEnumMember("Set quick reply mode. 0=normal, 1=submit on ok, 2=removed")]
        QuickReplyMode = 335,
        [DbEnumMember("Force immediate logging to file(more overhead)")]
        ForceImmediateFileLogging = 336,
        /// <summary>
        /// This key and the next use different units by their descriptions, minutes and days. For
        /// example, 60 and 7 would let a temporary key expire after one hour and then wait seven
        /// more days before it is hard deleted.
        /// </summary>
        [DbEnumMember("Time to live (in minutes) for temporary keys")]
        TemporaryKeyTTL = 337,
        [DbEnumMember("Time (in days) past expiration before hard delete of temporary keys")]
        TemporaryKeyHardDeleteDelay = 338,
        [DbEnumMember("ReplyTemplate for sending out new links")]
        ReplyTemplateNewLink = 339,
        [DbEnumMember("If 2, then use legacy htmlConverter for html to plain conversion")]
        UseLegacyHtmlConverter = 340,
        [DbEnumMember("Clip ticket messages at this length when showing them")]
        ClipMessagesLength = 341,
        [DbEnumMember("Enable strict GDPR mode for mailings")]
        StrictGDRPMode = 342,
        [DbEnumMember("ImportMail: create new persons for unknown email addresses")]
        ImportMailCreateUnknownPersons = 343,
        [DbEnumMember("Chat: check for idle sessions (no fetch from customer side)")]
        ChatCheckForIdleSessions = 344,
        [DbEnumMember("ImportMail: check for invalid UTF-8 and fallback to ISO-8859-1")]
        ImportmailCheckInvalidUTF8 = 345,
        [DbEnumMember("Recipient component searches each word and company name")]
        RecipientControlAdvancedSearch = 346,
        [DbEnumMember("Use cookies for login in customer center")]
        UseCookieInCustomerCenter = 347,
        [DbEnumMember("Use sandbox for viewing ticket messages")]
        SandboxTicketMessages = 348,
        [DbEnumMember("Use from address as envelope-from for mailings")]
        MailingsUseEnvelopeFrom = 349,
        [DbEnumMember("Have we moved system scripts to screen choosers?")]
        MovedSystemScriptsToScreenChooser = 350,
        [DbEnumMember("Faster recipient/person search, no email search")]
        FastPersonRecipientSearch = 351,
        [DbEnumMember("Sanitize html used in mailings")]
        SanitizeMailingsHtml = 352,
        [DbEnumMember("Keep existing customer center templates on disk")]
        KeepExistingCustomerCenterTemplatesOnDisk = 353,
        /// <summary>
        /// By its description, the value is a window in minutes. With 30, a message 20 minutes old
        /// would be included and one 45 minutes old would not.
        /// </summary>
        [DbEnumMember("Calculate sentiment for messages less than X minutes old")]
        SentimentCalculationTimeframe = 354,
        [DbEnumMember("Maximum width of various UI components in forms")]
        ComponentMaxWidth = 355,
        [DbEnumMember("Reply to customers primary email, not the one the ticket originated from")]
        ReplyToPrimaryEmail = 356,
        [DbEnumMember("Which ticket log system we are using")]
        TicketLogSystem = 357,
        /// <summary>
        /// This is the highest value in the general range. A new general setting would take 359,
        /// and since the template block starts at 10000, there are 9641 free values from 359 to
        /// 9999 before the two ranges meet.
        /// </summary>
        [DbEnumMember("Comma separated strings with domains that should be allowed when checking hash on mailing links")]
        AllowedMailingLinksDomains = 358,

		// CCT Templates registry settings
		[DbEnumMember("Customer Center Template")]
		CCTAddMessage = 10000,
		/// <summary>
		/// The template block counts up by one from 10000, so a member's offset in the block is its
		/// value minus 10000. CCTAddMessage is offset 0, CCTCanceled offset 1 and CCTUpdateConsent,
		/// the last, offset 25, giving 26 members. All 26 share one description, so only the name
		/// tells which template a key stands for.
		/// </summary>
		[DbEnumMember("Customer Center Template")]
		CCTCanceled = 10001,
		[DbEnumMember("Customer Center Template")]
		CCTChangeCust = 10002,
		[DbEnumMember("Customer Center Template")]
		CCTConfirmCustomer = 10003,
		[DbEnumMember("Customer Center Template")]
		CCTDoneConfirmCustomer = 10004,
		[DbEnumMember("Customer Center Template")]
		CCTDoneRegister = 10005,
		[DbEnumMember("Customer Center Template")]
		CCTEMarketeerSimpleMessage = 10006,
		[DbEnumMember("Customer Center Template")]
		CCTFramework = 10007,
		[DbEnumMember("Customer Center Template")]
		CCTListTicket = 10008,
		[DbEnumMember("Customer Center Template")]
		CCTListTickets = 10009,
		[DbEnumMember("Customer Center Template")]
		CCTLoggedIn = 10010,
		[DbEnumMember("Customer Center Template")]
		CCTLoggedOut = 10011,
		[DbEnumMember("Customer Center Template")]
		CCTLogin = 10012,
		[DbEnumMember("Customer Center Template")]
		CCTNewTicket = 10013,
		[DbEnumMember("Customer Center Template")]
		CCTNoAccess = 10014,
		[DbEnumMember("Customer Center Template")]
		CCTPasswordSent = 10015,
		[DbEnumMember("Customer Center Template")]
		CCTRegisterCust = 10016,
		[DbEnumMember("Customer Center Template")]
		CCTSendPassword = 10017,
		[DbEnumMember("Customer Center Template")]
		CCTSubscription = 10018,
		[DbEnumMember("Customer Center Template")]
		CCTTicketPosted = 10019,
		[DbEnumMember("Customer Center Template")]
		CCTViewKBCategory = 10020,
		[DbEnumMember("Customer Center Template")]
		CCTViewKBEntry = 10021,
		[DbEnumMember("Customer Center Template")]
		CCTViewKBSearch = 10022,
		[DbEnumMember("Customer Center Template")]
		CCTWelcome = 10023,

		/// <summary>
		/// A blank line precedes this member, but the numbering continues from 10023 to 10024
		/// without a gap.
		/// </summary>
		[DbEnumMember("Customer Center Template")]
		CCTUpdateSubscriptions = 10024,
		/// <summary>
		/// As the final member, this has no trailing comma, so a member added after it needs a
		/// comma added here first. Its value, 10025, is the largest in the enum.
		/// </summary>
		[DbEnumMember("Customer Center Template")]
		CCTUpdateConsent = 10025
	}
}
