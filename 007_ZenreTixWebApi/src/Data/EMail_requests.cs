/*
 * Plain request shapes, one for each EMail agent call, built from public auto-properties with no
 * constructor, base type or logic, so any property the agent leaves unset keeps the language
 * default: null for strings, arrays and carriers, 0 for int, false for bool. Calls aimed at a live
 * mail server take an EMailConnectionInfo plus integer message server ids, while calls aimed at
 * stored mail take integer ids such as Id, DocumentId or MailItemId. Several pairs, such as each
 * getter and its Unsanitized twin, have identical fields and differ only by class. Unlike the
 * Carrier types, none of these classes carries the Serializable attribute.
 */
namespace ZenreTix.WebApi.Data
{
    // Request bodies the EMail agent posts; each holds what the agent sets.
    public class EMail_GetEMailAccountFromEMailAddressRequest
    {
        /// <summary>
        /// FromAddress is a bare string, and nothing here checks its form, so a null or empty value
        /// is carried as is.
        /// </summary>
        public string FromAddress { get; set; }
    }
    /// <summary>
    /// There are no properties, so an instance holds no values; GetCurrentAccountRequest below is
    /// shaped the same way.
    /// </summary>
    public class EMail_GetCurrentAccountIdRequest
    {
    }
    public class EMail_GetCurrentAccountRequest
    {
    }
    /// <summary>
    /// This class and the next both hold a single string named EmailAddress, so the same value
    /// fills either one.
    /// </summary>
    public class EMail_GetPersonEntitiesFromEmailAddressRequest
    {
        public string EmailAddress { get; set; }
    }
    public class EMail_GetPersonsFromEmailAddressRequest
    {
        public string EmailAddress { get; set; }
    }
    /// <summary>
    /// Only the domain is sent, as a plain string, not a full address.
    /// </summary>
    public class EMail_HasMXRecordRequest
    {
        public string MailDomain { get; set; }
    }
    /// <summary>
    /// MessageServerId is an int, so a request built without setting it carries 0; LookupAddresses
    /// and IncludeAttachments are false unless set.
    /// </summary>
    public class EMail_GetEMailFromIdRequest
    {
        public EMailConnectionInfo ConnectionInfo { get; set; }
        public int MessageServerId { get; set; }
        public bool LookupAddresses { get; set; }
        public EMailFlags Flags { get; set; }
        public bool IncludeAttachments { get; set; }
    }
    /// <summary>
    /// Two separate connection infos are held, one for sending and one for the sent items location,
    /// and either may be null on its own; Emails is an array that is null until assigned.
    /// </summary>
    public class EMail_SendEMailsRequest
    {
        public EMailConnectionInfo OutgoingConnectionInfo { get; set; }
        public EMailEntity[] Emails { get; set; }
        public EMailConnectionInfo SentItemsConnectionInfo { get; set; }
    }
    public class EMail_SaveEMailRequest
    {
        public EMailConnectionInfo ConnectionInfo { get; set; }
        public EMailEntity Email { get; set; }
    }
    /// <summary>
    /// Same single field as the outgoing variant below; only the class differs between the two.
    /// </summary>
    public class EMail_AuthenticateIncomingRequest
    {
        public EMailConnectionInfo ConnectionInfo { get; set; }
    }
    public class EMail_AuthenticateOutgoingRequest
    {
        public EMailConnectionInfo ConnectionInfo { get; set; }
    }
    /// <summary>
    /// IncludeItemCount is false unless set, so a request that fills only ConnectionInfo carries
    /// false for it.
    /// </summary>
    public class EMail_GetFolderListRequest
    {
        public EMailConnectionInfo ConnectionInfo { get; set; }
        public bool IncludeItemCount { get; set; }
    }
    /// <summary>
    /// The message is picked by an int server id, but the attachment within it by a string id.
    /// </summary>
    public class EMail_GetAttachmentRequest
    {
        public EMailConnectionInfo ConnectionInfo { get; set; }
        public int MessageServerId { get; set; }
        public string AttachmentId { get; set; }
    }
    /// <summary>
    /// Read defaults to false, so a request that fills only ConnectionInfo and MessageServerIds
    /// carries Read=false, not true.
    /// </summary>
    public class EMail_MarkAsReadRequest
    {
        public EMailConnectionInfo ConnectionInfo { get; set; }
        public int[] MessageServerIds { get; set; }
        public bool Read { get; set; }
    }
    /// <summary>
    /// OnlyUnread is false unless set.
    /// </summary>
    public class EMail_GetFolderEMailCountRequest
    {
        public EMailConnectionInfo ConnectionInfo { get; set; }
        public bool OnlyUnread { get; set; }
    }
    /// <summary>
    /// MoveToFolder is a string and stays null when not assigned, beside the array of message ids
    /// to act on.
    /// </summary>
    public class EMail_DeleteRequest
    {
        public EMailConnectionInfo ConnectionInfo { get; set; }
        public int[] MessageServerIds { get; set; }
        public string MoveToFolder { get; set; }
    }
    /// <summary>
    /// Same id array as the delete request, with the destination held in TargetFolder instead.
    /// </summary>
    public class EMail_MoveToFolderRequest
    {
        public EMailConnectionInfo ConnectionInfo { get; set; }
        public int[] MessageServerIds { get; set; }
        public string TargetFolder { get; set; }
    }
    /// <summary>
    /// No message ids here; only the connection and an optional MoveToFolder string are carried.
    /// </summary>
    public class EMail_EmptyFolderRequest
    {
        public EMailConnectionInfo ConnectionInfo { get; set; }
        public string MoveToFolder { get; set; }
    }
    /// <summary>
    /// StripAttachments is false unless set.
    /// </summary>
    public class EMail_GetEMailAsStreamRequest
    {
        public EMailConnectionInfo ConnectionInfo { get; set; }
        public int MessageServerId { get; set; }
        public bool StripAttachments { get; set; }
    }
    public class EMail_FindAddressRequest
    {
        public string Address { get; set; }
    }
    /// <summary>
    /// This class and the Unsanitized one after it each hold only an int DocumentId, so 0 is sent
    /// when it is not set.
    /// </summary>
    public class EMail_GetEMailFromDocumentIdRequest
    {
        public int DocumentId { get; set; }
    }
    public class EMail_GetUnsanitizedEMailFromDocumentIdRequest
    {
        public int DocumentId { get; set; }
    }
    /// <summary>
    /// This and the next three classes all hold a string array AttachmentIds and an
    /// IncludeAttachments flag; the first two key on EmailId and the last two on DocId.
    /// </summary>
    public class EMail_GetEMailFromAttachmentIdRequest
    {
        public int EmailId { get; set; }
        public string[] AttachmentIds { get; set; }
        public bool IncludeAttachments { get; set; }
    }
    public class EMail_GetUnsanitizedEMailFromAttachmentIdRequest
    {
        public int EmailId { get; set; }
        public string[] AttachmentIds { get; set; }
        public bool IncludeAttachments { get; set; }
    }
    public class EMail_GetEMailFromDocumentAttachmentIdRequest
    {
        public int DocId { get; set; }
        public string[] AttachmentIds { get; set; }
        public bool IncludeAttachments { get; set; }
    }
    public class EMail_GetUnsanitizedEMailFromDocumentAttachmentIdRequest
    {
        public int DocId { get; set; }
        public string[] AttachmentIds { get; set; }
        public bool IncludeAttachments { get; set; }
    }
    /// <summary>
    /// Only integer message server ids are held here, next to the connection.
    /// </summary>
    public class EMail_GetEMailEnvelopesRequest
    {
        public EMailConnectionInfo ConnectionInfo { get; set; }
        public int[] MessageServerIds { get; set; }
    }
    public class EMail_SetSubscriptionRequest
    {
        public EMailConnectionInfo ConnectionInfo { get; set; }
        public EMailFolder[] Folders { get; set; }
    }
    /// <summary>
    /// Create and delete folder requests carry only a connection info, the same shape as the two
    /// Authenticate requests above.
    /// </summary>
    public class EMail_CreateFolderRequest
    {
        public EMailConnectionInfo ConnectionInfo { get; set; }
    }
    public class EMail_DeleteFolderRequest
    {
        public EMailConnectionInfo ConnectionInfo { get; set; }
    }
    /// <summary>
    /// The only field is a DocumentEntity, a type not among the EMail carriers.
    /// </summary>
    public class EMail_CreateEMailFromDocumentEntityRequest
    {
        public DocumentEntity DocumentEntity { get; set; }
    }
    /// <summary>
    /// The MIME message travels as a single string, not as a carrier.
    /// </summary>
    public class EMail_CreateEMailFromMimeMessageRequest
    {
        public string MimeMessage { get; set; }
    }
    /// <summary>
    /// Folder names are a string array, null unless assigned; RefreshFolderRequest below has the
    /// same fields.
    /// </summary>
    public class EMail_GetFolderInfoRequest
    {
        public EMailConnectionInfo ConnectionInfo { get; set; }
        public string[] Folders { get; set; }
    }
    public class EMail_GetFolderHasNewEMailRequest
    {
        public EMailConnectionInfo ConnectionInfo { get; set; }
    }
    /// <summary>
    /// Only an int array of email ids is held.
    /// </summary>
    public class EMail_GetEMailAddressesRequest
    {
        public int[] EmailIds { get; set; }
    }
    public class EMail_RefreshFolderRequest
    {
        public EMailConnectionInfo ConnectionInfo { get; set; }
        public string[] Folders { get; set; }
    }
    public class EMail_GetEMailFromTempRequest
    {
        public string FileName { get; set; }
    }
    /// <summary>
    /// From here to RelayMessageRequest the extended connection info is used, and messages are
    /// named by string MessageIds rather than int server ids.
    /// </summary>
    public class EMail_AuthenticateRequest
    {
        public EMailConnectionInfoExtended ConnectionInfoExtended { get; set; }
    }
    public class EMail_GetEmailMessageIdsRequest
    {
        public EMailConnectionInfoExtended ConnectionInfoExtended { get; set; }
    }
    public class EMail_GetEmailsAsStringRequest
    {
        public EMailConnectionInfoExtended ConnectionInfoExtended { get; set; }
        public string[] MessageIds { get; set; }
    }
    public class EMail_DeleteExtendedRequest
    {
        public EMailConnectionInfoExtended ConnectionInfoExtended { get; set; }
        public string[] MessageIds { get; set; }
    }
    /// <summary>
    /// The raw message goes in the Rfc822 string, with the sender and the recipient list held apart
    /// from it.
    /// </summary>
    public class EMail_RelayMessageRequest
    {
        public EMailConnectionInfoExtended ConnectionInfoExtended { get; set; }
        public string Rfc822 { get; set; }
        public string From { get; set; }
        public string[] Recipients { get; set; }
    }
    /// <summary>
    /// Same fields as GetUnsanitizedEMailRequest below: an int Id, and IncludeAttachments, false
    /// unless set.
    /// </summary>
    public class EMail_GetEMailRequest
    {
        public int Id { get; set; }
        public bool IncludeAttachments { get; set; }
    }
    public class EMail_GetUnsanitizedEMailRequest
    {
        public int Id { get; set; }
        public bool IncludeAttachments { get; set; }
    }
    /// <summary>
    /// Ids plus a Read flag that defaults to false, the same default as in MarkAsReadRequest.
    /// </summary>
    public class EMail_MarkEmailsAsReadRequest
    {
        public int[] Ids { get; set; }
        public bool Read { get; set; }
    }
    /// <summary>
    /// Unlike MoveEmailsToTrashRequest below, this one also holds an optional MoveToFolder string.
    /// </summary>
    public class EMail_DeleteEmailsRequest
    {
        public int[] Ids { get; set; }
        public string MoveToFolder { get; set; }
    }
    public class EMail_MoveEmailsToTrashRequest
    {
        public int[] Ids { get; set; }
    }
    /// <summary>
    /// This and the next four requests each wrap EMailEntity data and no connection info.
    /// </summary>
    public class EMail_SaveRequest
    {
        public EMailEntity Email { get; set; }
    }
    public class EMail_SaveToMailServerRequest
    {
        public EMailEntity Email { get; set; }
    }
    public class EMail_SendRequest
    {
        public EMailEntity[] Emails { get; set; }
    }
    public class EMail_CreateForwardEmailRequest
    {
        public EMailEntity Email { get; set; }
    }
    public class EMail_FindContactOrPersonByEmailNameRequest
    {
        public string Name { get; set; }
        public string EmailAddress { get; set; }
    }
    /// <summary>
    /// Both limit fields are ints, so any limit left unset is sent as 0.
    /// </summary>
    public class EMail_FindContactOrPersonByEmailNameWithLimitRequest
    {
        public string Name { get; set; }
        public string EmailAddress { get; set; }
        public int NumberOfContacts { get; set; }
        public int NumberOfPersons { get; set; }
    }
    /// <summary>
    /// Folders here are names as strings, whereas GetNewMailRequest below takes int folder ids.
    /// </summary>
    public class EMail_RefreshFolderForAssociateRequest
    {
        public string[] Folders { get; set; }
    }
    public class EMail_GetNewMailRequest
    {
        public int[] Folders { get; set; }
    }
    /// <summary>
    /// Has no properties, so an instance holds no values.
    /// </summary>
    public class EMail_CacheFolderListRequest
    {
    }
    /// <summary>
    /// The folder is an int id; the item ids are an int array.
    /// </summary>
    public class EMail_MoveEmailsToFolderRequest
    {
        public int FolderId { get; set; }
        public int[] EmailItemIds { get; set; }
    }
    /// <summary>
    /// This class and the next both hold a single string MessageId.
    /// </summary>
    public class EMail_GetMailFromMessageIdRequest
    {
        public string MessageId { get; set; }
    }
    public class EMail_GetMailFromInReplyToRequest
    {
        public string MessageId { get; set; }
    }
    /// <summary>
    /// The save variant below adds an int FolderId; both carry StripAttachments, false unless set.
    /// </summary>
    public class EMail_SendAndSaveEmailToTmpDocumentRequest
    {
        public EMailEntity Email { get; set; }
        public bool StripAttachments { get; set; }
    }
    public class EMail_SaveEmailToTmpDocumentRequest
    {
        public EMailEntity Email { get; set; }
        public int FolderId { get; set; }
        public bool StripAttachments { get; set; }
    }
    /// <summary>
    /// The entity property here is named Entity, not Email as in the other save requests.
    /// </summary>
    public class EMail_SaveDraftRequest
    {
        public EMailEntity Entity { get; set; }
    }
    public class EMail_SetRepliedAtRequest
    {
        public string MessageId { get; set; }
    }
    /// <summary>
    /// The "WithoutAttachmentStream" pair each carry only an int DocumentId.
    /// </summary>
    public class EMail_GetEMailFromDocumentIdWithoutAttachmentStreamRequest
    {
        public int DocumentId { get; set; }
    }
    public class EMail_GetUnsanitizedEMailFromDocumentIdWithoutAttachmentStreamRequest
    {
        public int DocumentId { get; set; }
    }
    public class EMail_GetAttachmentFromIdRequest
    {
        public int MailItemId { get; set; }
        public string AttachmentId { get; set; }
    }
    /// <summary>
    /// The preview requests add type and file name strings to the mail item id and attachment id;
    /// the Unsanitized one after it has the same four fields.
    /// </summary>
    public class EMail_GetPreviewAttachmentFromIdRequest
    {
        public int MailItemId { get; set; }
        public string AttachmentId { get; set; }
        public string AttachmentType { get; set; }
        public string AttachmentFilename { get; set; }
    }
    public class EMail_GetUnsanitizedPreviewAttachmentFromIdRequest
    {
        public int MailItemId { get; set; }
        public string AttachmentId { get; set; }
        public string AttachmentType { get; set; }
        public string AttachmentFilename { get; set; }
    }
    /// <summary>
    /// Keyed on DocId rather than MailItemId, with no type or file name fields; the Unsanitized one
    /// after it matches.
    /// </summary>
    public class EMail_GetPreviewAttachmentFromDocIdRequest
    {
        public int DocId { get; set; }
        public string AttachmentId { get; set; }
    }
    public class EMail_GetUnsanitizedPreviewAttachmentFromDocIdRequest
    {
        public int DocId { get; set; }
        public string AttachmentId { get; set; }
    }
    /// <summary>
    /// Has no properties, so an instance holds no values.
    /// </summary>
    public class EMail_TestAuthenticateRequest
    {
    }
    /// <summary>
    /// SubscriptionStatus holds the state explicitly and defaults to false.
    /// </summary>
    public class EMail_ToggleSubscriptionRequest
    {
        public int FolderId { get; set; }
        public bool SubscriptionStatus { get; set; }
    }
    /// <summary>
    /// Both ids are ints, so any left unset are sent as 0.
    /// </summary>
    public class EMail_HasNewMailRequest
    {
        public int MailItemId { get; set; }
        public int FolderId { get; set; }
    }
    public class EMail_LatestItemIdByFolderRequest
    {
        public int FolderId { get; set; }
    }
    public class EMail_CreateInlineHtmlHeaderRequest
    {
        public EMailEntity Email { get; set; }
    }
    /// <summary>
    /// This and the recurrence request after it hold only an int MailItemId.
    /// </summary>
    public class EMail_GetEmailAppointmentRequest
    {
        public int MailItemId { get; set; }
    }
    public class EMail_GetEmailAppointmentRecurrenceRequest
    {
        public int MailItemId { get; set; }
    }
    /// <summary>
    /// Pairs an address string with an int AppointmentId.
    /// </summary>
    public class EMail_GetParticipantInfoFromEmailAddressRequest
    {
        public string EmailAddress { get; set; }
        public int AppointmentId { get; set; }
    }
    /// <summary>
    /// Only an int DocumentId is held.
    /// </summary>
    public class EMail_GetEmailDocumentAsMimeStreamRequest
    {
        public int DocumentId { get; set; }
    }
}
