/*
 * There is one class per Document call, each a set of auto-properties the agent fills before
 * posting, with no constructors or checks. The template substitution and physical-document
 * requests share the seven context ids ContactId through ProjectId. The document-listing requests
 * share StartTime, EndTime and Count. They differ in keying on ContactId, PersonId or ProjectId,
 * and in filtering by one template type, several template types or a template heading. Unset ints
 * go out as 0, bools as false, strings and arrays as null, and DateTime as DateTime.MinValue.
 */
namespace ZenreTix.WebApi.Data
{
    // Request bodies the Document agent posts; each holds what the agent sets.
    public class Document_GetDocumentStreamFromEntityRequest
    {
        /// <summary>
        /// DocumentEntity is a [Serializable] Carrier subclass with no members of its own, and the
        /// next two requests reuse it.
        /// </summary>
        public DocumentEntity DocumentEntity { get; set; }
    }
    public class Document_SetDocumentStreamRequest
    {
        public DocumentEntity DocumentEntity { get; set; }
        /// <summary>
        /// Stream holds the whole content as one byte array, so the full document sits in memory
        /// and in the request body at once; it is null if not set.
        /// </summary>
        public byte[] Stream { get; set; }
        public bool OverwriteExistingData { get; set; }
    }
    public class Document_CreateDocumentStreamRequest
    {
        public DocumentEntity DocumentEntity { get; set; }
        public bool OverwriteExistingData { get; set; }
    }
    public class Document_GetTemplateStreamRequest
    {
        public string TemplateName { get; set; }
        /// <summary>
        /// Template stream requests come in pairs: by name with AllowPersonal, or by TemplateId.
        /// Each has a sanitized variant of identical shape.
        /// </summary>
        public bool AllowPersonal { get; set; }
        public string UiCulture { get; set; }
    }
    /// <summary>
    /// This class has the same properties as Document_GetTemplateStreamRequest; only the class
    /// differs.
    /// </summary>
    public class Document_GetSanitizedTemplateStreamRequest
    {
        public string TemplateName { get; set; }
        public bool AllowPersonal { get; set; }
        public string UiCulture { get; set; }
    }
    public class Document_GetTemplateStreamFromIdRequest
    {
        public int TemplateId { get; set; }
        public string UiCulture { get; set; }
    }
    public class Document_GetSanitizedTemplateStreamFromIdRequest
    {
        public int TemplateId { get; set; }
        public string UiCulture { get; set; }
    }
    public class Document_GetDocumentStreamRequest
    {
        public int DocumentId { get; set; }
    }
    public class Document_GetSanitizedDocumentStreamRequest
    {
        public int DocumentId { get; set; }
    }
    public class Document_GetPreviewDocumentStreamRequest
    {
        /// <summary>
        /// The preview requests key on DocumentId alone, like the plain and sanitized
        /// document-stream requests, so all four classes share that one-property shape.
        /// </summary>
        public int DocumentId { get; set; }
    }
    public class Document_GetUnsanitizedPreviewDocumentStreamRequest
    {
        public int DocumentId { get; set; }
    }
    public class Document_CreateNewPhysicalMailMergeDocumentFromTemplateRequest
    {
        public int DocumentId { get; set; }
        public string UiCulture { get; set; }
    }
    /// <summary>
    /// CustomTags and CustomValues are two separate string arrays. Nothing in this type ties their
    /// lengths together, unlike the single StringDictionary used by the 2 variant below.
    /// </summary>
    public class Document_CreateNewPhysicalDocumentFromTemplateWithCustomTagsRequest
    {
        public int ContactId { get; set; }
        public int PersonId { get; set; }
        /// <summary>
        /// Each of the seven context ids is a plain int, and any the agent does not set is posted
        /// as 0.
        /// </summary>
        public int AppointmentId { get; set; }
        public int DocumentId { get; set; }
        public int SaleId { get; set; }
        public int SelectionId { get; set; }
        public int ProjectId { get; set; }
        public string[] CustomTags { get; set; }
        public string[] CustomValues { get; set; }
        public string UiCulture { get; set; }
    }
    /// <summary>
    /// This class has the same context ids as the class above, but its custom tags travel as one
    /// StringDictionary instead of two arrays.
    /// </summary>
    public class Document_CreateNewPhysicalDocumentFromTemplateWithCustomTags2Request
    {
        public int ContactId { get; set; }
        public int PersonId { get; set; }
        public int AppointmentId { get; set; }
        public int DocumentId { get; set; }
        public int SaleId { get; set; }
        public int SelectionId { get; set; }
        public int ProjectId { get; set; }
        public StringDictionary CustomTags { get; set; }
        public string UiCulture { get; set; }
    }
    public class Document_SubstituteTemplateVariablesRequest
    {
        public string Source { get; set; }
        public GeneratorEncoding GeneratorEncoding { get; set; }
        public int ContactId { get; set; }
        public int PersonId { get; set; }
        public int AppointmentId { get; set; }
        public int DocumentId { get; set; }
        public int SaleId { get; set; }
        public int SelectionId { get; set; }
        public int ProjectId { get; set; }
        /// <summary>
        /// The substitution requests use CultureName where the physical-document requests use
        /// UiCulture.
        /// </summary>
        public string CultureName { get; set; }
    }
    /// <summary>
    /// This class adds the CustomTags and CustomValues array pair to the properties of
    /// Document_SubstituteTemplateVariablesRequest.
    /// </summary>
    public class Document_SubstituteTemplateVariablesWithCustomTagsRequest
    {
        public string Source { get; set; }
        public GeneratorEncoding GeneratorEncoding { get; set; }
        public string[] CustomTags { get; set; }
        public string[] CustomValues { get; set; }
        public int ContactId { get; set; }
        public int PersonId { get; set; }
        public int AppointmentId { get; set; }
        public int DocumentId { get; set; }
        public int SaleId { get; set; }
        public int SelectionId { get; set; }
        public int ProjectId { get; set; }
        public string CultureName { get; set; }
    }
    public class Document_SubstituteTemplateVariablesWithCustomTags2Request
    {
        public string Source { get; set; }
        public GeneratorEncoding GeneratorEncoding { get; set; }
        public StringDictionary CustomTags { get; set; }
        public int ContactId { get; set; }
        public int PersonId { get; set; }
        public int AppointmentId { get; set; }
        public int DocumentId { get; set; }
        public int SaleId { get; set; }
        public int SelectionId { get; set; }
        public int ProjectId { get; set; }
        public string CultureName { get; set; }
    }
    public class Document_CreateTempFileRequest
    {
        public string Filename { get; set; }
        /// <summary>
        /// DataStream carries the whole file as one byte array, and Filename is the only property
        /// the get and delete requests below take.
        /// </summary>
        public byte[] DataStream { get; set; }
    }
    public class Document_GetTempFileRequest
    {
        public string Filename { get; set; }
    }
    public class Document_DeleteTempFileRequest
    {
        public string Filename { get; set; }
    }
    public class Document_SetTemplateStreamRequest
    {
        public string Filename { get; set; }
        public bool Personal { get; set; }
        /// <summary>
        /// Stream is the whole template as a single byte array; Personal defaults to false when
        /// unset.
        /// </summary>
        public byte[] Stream { get; set; }
    }
    public class Document_CreateNewPhysicalDocumentFromTemplateRequest
    {
        public int ContactId { get; set; }
        public int PersonId { get; set; }
        public int AppointmentId { get; set; }
        public int DocumentId { get; set; }
        public int SaleId { get; set; }
        public int SelectionId { get; set; }
        public int ProjectId { get; set; }
        public string UiCulture { get; set; }
    }
    public class Document_SubstituteMergeDocumentTemplateVariablesRequest
    {
        /// <summary>
        /// Merge-document substitution keys on DocumentId and AssociateId only. Its custom tags
        /// come as an array pair here and as a StringDictionary in the 2 variant.
        /// </summary>
        public int DocumentId { get; set; }
        public int AssociateId { get; set; }
        public string[] CustomTags { get; set; }
        public string[] CustomValues { get; set; }
    }
    public class Document_SubstituteMergeDocumentTemplateVariables2Request
    {
        public int DocumentId { get; set; }
        public int AssociateId { get; set; }
        public StringDictionary CustomTags { get; set; }
    }
    public class Document_SubstituteTemplateVariablesExRequest
    {
        /// <summary>
        /// Every argument travels inside the single TemplateVariablesParameters object, which is
        /// null until set.
        /// </summary>
        public TemplateVariablesParameters Parameters { get; set; }
    }
    public class Document_VerifyGetDocumentStreamRequest
    {
        public int DocumentId { get; set; }
    }
    public class Document_SubstituteMergeDocumentTemplateVariablesExRequest
    {
        /// <summary>
        /// MergeDocumentId and DocumentId are separate properties, each 0 when unset.
        /// </summary>
        public int MergeDocumentId { get; set; }
        public int ContactId { get; set; }
        public int PersonId { get; set; }
        public int ProjectId { get; set; }
        public int SelectionId { get; set; }
        public int AppointmentId { get; set; }
        public int DocumentId { get; set; }
        public int SaleId { get; set; }
        public string[] CustomTags { get; set; }
        /// <summary>
        /// This is the same tag and value array pair as the earlier custom-tag requests, again with
        /// no length check.
        /// </summary>
        public string[] CustomValues { get; set; }
    }
    public class Document_GetPublishedDocumentsByDateRequest
    {
        public int PersonId { get; set; }
        public bool IncludeProjectDocuments { get; set; }
        /// <summary>
        /// StartTime and EndTime are plain DateTime values with no check that StartTime comes
        /// before EndTime; an unset one is DateTime.MinValue.
        /// </summary>
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        /// <summary>
        /// Count is an int with no bound in this type; left unset it is 0.
        /// </summary>
        public int Count { get; set; }
    }
    public class Document_GetContactDocumentsByTemplateTypesRequest
    {
        public int ContactId { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int Count { get; set; }
        /// <summary>
        /// The by-template-types requests take an int array, the by-template-type ones a single
        /// DocumentTemplateId, and the by-template-heading ones a TemplateHeadingId.
        /// </summary>
        public int[] DocumentTemplateIds { get; set; }
    }
    public class Document_GetContactDocumentsByTemplateTypeRequest
    {
        public int ContactId { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int Count { get; set; }
        public int DocumentTemplateId { get; set; }
    }
    public class Document_GetContactDocumentsByTemplateHeadingRequest
    {
        public int ContactId { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int Count { get; set; }
        /// <summary>
        /// TemplateHeadingId is a single int, so each request names one heading.
        /// </summary>
        public int TemplateHeadingId { get; set; }
    }
    public class Document_GetContactDocumentsRequest
    {
        /// <summary>
        /// This is the unfiltered variant: the contact id plus the time window and Count only.
        /// </summary>
        public int ContactId { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int Count { get; set; }
    }
    public class Document_GetPublishedPersonDocumentsByDateRequest
    {
        public int PersonId { get; set; }
        /// <summary>
        /// This class has the same shape as Document_GetPublishedDocumentsByDateRequest.
        /// </summary>
        public bool IncludeProjectDocuments { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int Count { get; set; }
    }
    public class Document_GetProjectMemberDocumentsByTemplateTypesRequest
    {
        /// <summary>
        /// The project-member requests key on PersonId but, unlike the person requests, have no
        /// IncludeProjectDocuments flag.
        /// </summary>
        public int PersonId { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int Count { get; set; }
        public int[] DocumentTemplateIds { get; set; }
    }
    public class Document_GetProjectMemberDocumentsByTemplateTypeRequest
    {
        public int PersonId { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int Count { get; set; }
        public int DocumentTemplateId { get; set; }
    }
    public class Document_GetProjectMemberDocumentsByTemplateHeadingRequest
    {
        public int PersonId { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int Count { get; set; }
        public int TemplateHeadingId { get; set; }
    }
    public class Document_GetProjectMemberDocumentsRequest
    {
        public int PersonId { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int Count { get; set; }
    }
    public class Document_GetProjectDocumentsByTemplateTypesRequest
    {
        /// <summary>
        /// The project requests key on ProjectId and use the same time window, Count and template
        /// filters as the contact requests.
        /// </summary>
        public int ProjectId { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int Count { get; set; }
        public int[] DocumentTemplateIds { get; set; }
    }
    public class Document_GetProjectDocumentsByTemplateTypeRequest
    {
        public int ProjectId { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int Count { get; set; }
        public int DocumentTemplateId { get; set; }
    }
    public class Document_GetProjectDocumentsByTemplateHeadingRequest
    {
        public int ProjectId { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int Count { get; set; }
        public int TemplateHeadingId { get; set; }
    }
    public class Document_GetProjectDocumentsRequest
    {
        public int ProjectId { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int Count { get; set; }
    }
    public class Document_GetPersonDocumentsByTemplateTypesRequest
    {
        public int PersonId { get; set; }
        /// <summary>
        /// IncludeProjectDocuments defaults to false, so it is posted as false unless the agent
        /// sets it.
        /// </summary>
        public bool IncludeProjectDocuments { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int Count { get; set; }
        public int[] DocumentTemplateIds { get; set; }
    }
    public class Document_GetPersonDocumentsByTemplateTypeRequest
    {
        public int PersonId { get; set; }
        public bool IncludeProjectDocuments { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int Count { get; set; }
        public int DocumentTemplateId { get; set; }
    }
    public class Document_GetPersonDocumentsByTemplateHeadingRequest
    {
        public int PersonId { get; set; }
        public bool IncludeProjectDocuments { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int Count { get; set; }
        public int TemplateHeadingId { get; set; }
    }
    public class Document_GetPersonDocumentsByDateRequest
    {
        public int PersonId { get; set; }
        /// <summary>
        /// This class has the same properties as Document_GetPublishedPersonDocumentsByDateRequest.
        /// </summary>
        public bool IncludeProjectDocuments { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int Count { get; set; }
    }
}
