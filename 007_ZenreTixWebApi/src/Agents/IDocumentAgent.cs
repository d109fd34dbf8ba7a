/*
 * Declares an asynchronous, disposable contract for documents. It covers creating and saving
 * entities, and reading and writing document, template and temporary file content as byte arrays.
 * It also substitutes template variables into strings or merge documents, creates physical
 * documents from templates, handles checkout, checkin and versions, queries plugins and
 * properties, and lists documents by appointment, sale, person, contact, project or template. Each
 * method accepts optional RequestOptions that default to null, and most byte-returning methods
 * also take a returnContentType defaulting to the generic binary type application/octet-stream.
 * Related methods form families that differ by one parameter, such as tag arrays versus a
 * StringDictionary.
 */
using ZenreTix.WebApi.Net;
using System;
using System.Threading.Tasks;
using ZenreTix.WebApi;
using ZenreTix.WebApi.Data;
namespace ZenreTix.WebApi.Agents
{
	/// <summary>
	/// Extends IDisposable, so callers can release an implementation with Dispose or a using block.
	/// </summary>
	public interface IDocumentAgent : System.IDisposable
	{
		/// <summary>
		/// Default-creation methods take nothing besides options; their result types match what the
		/// Save methods take, such as SaveDocumentEntityAsync here.
		/// </summary>
		Task<DocumentEntity> CreateDefaultDocumentEntityAsync
		(
			RequestOptions requestOptions = null
		);

		Task<DocumentEntity> SaveDocumentEntityAsync
		(
			ZenreTix.WebApi.Data.DocumentEntity documentEntity,
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Deletes by integer id, whereas SaveDocumentEntityAsync takes and yields a whole
		/// DocumentEntity.
		/// </summary>
		Task DeleteDocumentEntityAsync
		(
			int documentEntityId,
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// No save method exists for previews; besides this default, previews come back from
		/// GetPreviewDocumentStreamAsync and its unsanitized variant.
		/// </summary>
		Task<DocumentPreview> CreateDefaultDocumentPreviewAsync
		(
			RequestOptions requestOptions = null
		);

		Task<SuggestedDocumentEntity> CreateDefaultSuggestedDocumentEntityAsync
		(
			RequestOptions requestOptions = null
		);

		Task<SuggestedDocumentEntity> SaveSuggestedDocumentEntityAsync
		(
			ZenreTix.WebApi.Data.SuggestedDocumentEntity suggestedDocumentEntity,
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// The TemplateVariablesParameters it yields is the type SubstituteTemplateVariablesExAsync
		/// takes as its only argument.
		/// </summary>
		Task<TemplateVariablesParameters> CreateDefaultTemplateVariablesParametersAsync
		(
			RequestOptions requestOptions = null
		);

		Task<Document> GetDocumentAsync
		(
			System.Int32 documentId,
			RequestOptions requestOptions = null
		);

		Task<DocumentEntity> GetDocumentEntityAsync
		(
			System.Int32 documentEntityId,
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Takes the entity rather than an id and yields raw bytes.
		/// </summary>
		Task<System.Byte[]> GetDocumentStreamFromEntityAsync
		(
			ZenreTix.WebApi.Data.DocumentEntity documentEntity,
			System.String returnContentType = "application/octet-stream",
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Takes the bytes to store plus an overwriteExistingData flag and yields the
		/// DocumentEntity.
		/// </summary>
		Task<DocumentEntity> SetDocumentStreamAsync
		(
			ZenreTix.WebApi.Data.DocumentEntity documentEntity,
			System.Byte[] stream,
			System.Boolean overwriteExistingData,
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Unlike SetDocumentStreamAsync, it takes no bytes and yields bytes, pairing an overwrite
		/// flag with a returned content type.
		/// </summary>
		Task<System.Byte[]> CreateDocumentStreamAsync
		(
			ZenreTix.WebApi.Data.DocumentEntity documentEntity,
			System.Boolean overwriteExistingData,
			System.String returnContentType = "application/octet-stream",
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Name-based template lookup takes allowPersonal and uiCulture; the Sanitized variant
		/// below has an identical parameter list, so only the method name selects between them.
		/// </summary>
		Task<System.Byte[]> GetTemplateStreamAsync
		(
			System.String templateName,
			System.Boolean allowPersonal,
			System.String uiCulture,
			System.String returnContentType = "application/octet-stream",
			RequestOptions requestOptions = null
		);

		Task<System.Byte[]> GetSanitizedTemplateStreamAsync
		(
			System.String templateName,
			System.Boolean allowPersonal,
			System.String uiCulture,
			System.String returnContentType = "application/octet-stream",
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Id-based template lookup drops allowPersonal but keeps uiCulture, and also has a
		/// Sanitized twin with the same parameters.
		/// </summary>
		Task<System.Byte[]> GetTemplateStreamFromIdAsync
		(
			System.Int32 templateId,
			System.String uiCulture,
			System.String returnContentType = "application/octet-stream",
			RequestOptions requestOptions = null
		);

		Task<System.Byte[]> GetSanitizedTemplateStreamFromIdAsync
		(
			System.Int32 templateId,
			System.String uiCulture,
			System.String returnContentType = "application/octet-stream",
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Shares its signature with GetSanitizedDocumentStreamAsync, so sanitized versus
		/// unsanitized content depends only on which name is called.
		/// </summary>
		Task<System.Byte[]> GetDocumentStreamAsync
		(
			System.Int32 documentId,
			System.String returnContentType = "application/octet-stream",
			RequestOptions requestOptions = null
		);

		Task<System.Byte[]> GetSanitizedDocumentStreamAsync
		(
			System.Int32 documentId,
			System.String returnContentType = "application/octet-stream",
			RequestOptions requestOptions = null
		);

		Task<DocumentPreview> GetPreviewDocumentStreamAsync
		(
			System.Int32 documentId,
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Here the unmarked name pairs with an Unsanitized variant, the reverse of the byte-stream
		/// methods above, where the marked name is the Sanitized one.
		/// </summary>
		Task<DocumentPreview> GetUnsanitizedPreviewDocumentStreamAsync
		(
			System.Int32 documentId,
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Takes only a document id and culture, without the contact, person and other ids used by
		/// the other template creation methods.
		/// </summary>
		Task<DocumentEntity> CreateNewPhysicalMailMergeDocumentFromTemplateAsync
		(
			System.Int32 documentId,
			System.String uiCulture,
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Takes seven Int32 ids in a fixed order, then separate tag and value arrays; misordered
		/// ids still compile.
		/// </summary>
		Task<DocumentEntity> CreateNewPhysicalDocumentFromTemplateWithCustomTagsAsync
		(
			System.Int32 contactId,
			System.Int32 personId,
			System.Int32 appointmentId,
			System.Int32 documentId,
			System.Int32 saleId,
			System.Int32 selectionId,
			System.Int32 projectId,
			System.String[] customTags,
			System.String[] customValues,
			System.String uiCulture,
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Same ids and culture as the method above, but tags and values arrive together in one
		/// StringDictionary instead of two arrays.
		/// </summary>
		Task<DocumentEntity> CreateNewPhysicalDocumentFromTemplateWithCustomTags2Async
		(
			System.Int32 contactId,
			System.Int32 personId,
			System.Int32 appointmentId,
			System.Int32 documentId,
			System.Int32 saleId,
			System.Int32 selectionId,
			System.Int32 projectId,
			ZenreTix.WebApi.Data.StringDictionary customTags,
			System.String uiCulture,
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Substitutes into a source string under a GeneratorEncoding and yields a string; the ids
		/// follow the creation order: contact, person, appointment, document, sale, selection,
		/// project.
		/// </summary>
		Task<System.String> SubstituteTemplateVariablesAsync
		(
			System.String source,
			GeneratorEncoding generatorEncoding,
			System.Int32 contactId,
			System.Int32 personId,
			System.Int32 appointmentId,
			System.Int32 documentId,
			System.Int32 saleId,
			System.Int32 selectionId,
			System.Int32 projectId,
			System.String cultureName,
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Custom tags and values come right after generatorEncoding, before the ids, whereas the
		/// creation methods place them after the ids.
		/// </summary>
		Task<System.String> SubstituteTemplateVariablesWithCustomTagsAsync
		(
			System.String source,
			GeneratorEncoding generatorEncoding,
			System.String[] customTags,
			System.String[] customValues,
			System.Int32 contactId,
			System.Int32 personId,
			System.Int32 appointmentId,
			System.Int32 documentId,
			System.Int32 saleId,
			System.Int32 selectionId,
			System.Int32 projectId,
			System.String cultureName,
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// StringDictionary form of the method above, with the tags in the same position.
		/// </summary>
		Task<System.String> SubstituteTemplateVariablesWithCustomTags2Async
		(
			System.String source,
			GeneratorEncoding generatorEncoding,
			ZenreTix.WebApi.Data.StringDictionary customTags,
			System.Int32 contactId,
			System.Int32 personId,
			System.Int32 appointmentId,
			System.Int32 documentId,
			System.Int32 saleId,
			System.Int32 selectionId,
			System.Int32 projectId,
			System.String cultureName,
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Yields a string from a filename and bytes; GetTempFileAsync and DeleteTempFileAsync also
		/// address temporary files by filename.
		/// </summary>
		Task<System.String> CreateTempFileAsync
		(
			System.String filename,
			System.Byte[] dataStream,
			RequestOptions requestOptions = null
		);

		Task<System.Byte[]> GetTempFileAsync
		(
			System.String filename,
			System.String returnContentType = "application/octet-stream",
			RequestOptions requestOptions = null
		);

		Task DeleteTempFileAsync
		(
			System.String filename,
			RequestOptions requestOptions = null
		);

		Task SetTemplateStreamAsync
		(
			System.String filename,
			System.Boolean personal,
			System.Byte[] stream,
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Base member of the template creation family, with the same seven ids and culture as the
		/// CustomTags variants but no custom tags.
		/// </summary>
		Task<DocumentEntity> CreateNewPhysicalDocumentFromTemplateAsync
		(
			System.Int32 contactId,
			System.Int32 personId,
			System.Int32 appointmentId,
			System.Int32 documentId,
			System.Int32 saleId,
			System.Int32 selectionId,
			System.Int32 projectId,
			System.String uiCulture,
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Takes a document id and an associate id with separate tag and value arrays and yields
		/// bytes; the 2 variant takes a StringDictionary instead.
		/// </summary>
		Task<System.Byte[]> SubstituteMergeDocumentTemplateVariablesAsync
		(
			System.Int32 documentId,
			System.Int32 associateId,
			System.String[] customTags,
			System.String[] customValues,
			System.String returnContentType = "application/octet-stream",
			RequestOptions requestOptions = null
		);

		Task<System.Byte[]> SubstituteMergeDocumentTemplateVariables2Async
		(
			System.Int32 documentId,
			System.Int32 associateId,
			ZenreTix.WebApi.Data.StringDictionary customTags,
			System.String returnContentType = "application/octet-stream",
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Bundles all substitution inputs in one TemplateVariablesParameters, which
		/// CreateDefaultTemplateVariablesParametersAsync can supply as a starting value.
		/// </summary>
		Task<System.String> SubstituteTemplateVariablesExAsync
		(
			ZenreTix.WebApi.Data.TemplateVariablesParameters parameters,
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Yields no value, so the outcome shows only through the task completing or faulting.
		/// </summary>
		Task VerifyGetDocumentStreamAsync
		(
			System.Int32 documentId,
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// The id order differs from the creation methods: mergeDocumentId, then contact, person,
		/// project, selection, appointment, document and sale; every id is an Int32, so reused call
		/// sites must be checked by name.
		/// </summary>
		Task<System.Byte[]> SubstituteMergeDocumentTemplateVariablesExAsync
		(
			System.Int32 mergeDocumentId,
			System.Int32 contactId,
			System.Int32 personId,
			System.Int32 projectId,
			System.Int32 selectionId,
			System.Int32 appointmentId,
			System.Int32 documentId,
			System.Int32 saleId,
			System.String[] customTags,
			System.String[] customValues,
			System.String returnContentType = "application/octet-stream",
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// StringDictionary form of the method above, with the same id order.
		/// </summary>
		Task<System.Byte[]> SubstituteMergeDocumentTemplateVariablesEx2Async
		(
			System.Int32 mergeDocumentId,
			System.Int32 contactId,
			System.Int32 personId,
			System.Int32 projectId,
			System.Int32 selectionId,
			System.Int32 appointmentId,
			System.Int32 documentId,
			System.Int32 saleId,
			ZenreTix.WebApi.Data.StringDictionary customTags,
			System.String returnContentType = "application/octet-stream",
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Takes versionId as a string, unlike the integer document ids, plus a writeableUrl flag.
		/// </summary>
		Task<System.String> GetDocumentUrlAsync
		(
			System.Int32 documentId,
			System.String versionId,
			System.Boolean writeableUrl,
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Takes a singular-named allowedReturnType array, while the checkout, checkin and command
		/// methods below name theirs allowedReturnTypes, which matters for named arguments.
		/// </summary>
		Task<ReturnInfo> DeletePhysicalDocumentAsync
		(
			System.Int32 documentId,
			System.String[] allowedReturnType,
			RequestOptions requestOptions = null
		);

		Task<System.String> RenameDocumentAsync
		(
			System.Int32 documentId,
			System.String newFilename,
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Yields CheckoutInfo, while the checkout, checkin and undo methods that follow each yield
		/// a ReturnInfo.
		/// </summary>
		Task<CheckoutInfo> GetCheckoutStateAsync
		(
			System.Int32 documentId,
			RequestOptions requestOptions = null
		);

		Task<ReturnInfo> CheckoutDocumentAsync
		(
			System.Int32 documentId,
			System.String[] allowedReturnTypes,
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Checkin also takes a version description and an array of extra version fields.
		/// </summary>
		Task<ReturnInfo> CheckinDocumentAsync
		(
			System.Int32 documentId,
			System.String[] allowedReturnTypes,
			System.String versionDescription,
			System.String[] versionExtraFields,
			RequestOptions requestOptions = null
		);

		Task<ReturnInfo> UndoCheckoutDocumentAsync
		(
			System.Int32 documentId,
			System.String[] allowedReturnTypes,
			RequestOptions requestOptions = null
		);

		Task<VersionInfo[]> GetVersionListAsync
		(
			System.Int32 documentId,
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Yields plugins as a StringDictionary, while GetPluginCapabilitiesAsync takes an integer
		/// plugin id.
		/// </summary>
		Task<StringDictionary> GetPluginListAsync
		(
			RequestOptions requestOptions = null
		);

		Task<StringDictionary> GetPluginCapabilitiesAsync
		(
			System.Int32 pluginId,
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Takes the names of the requested properties and yields the results as a
		/// StringDictionary.
		/// </summary>
		Task<StringDictionary> GetDocumentPropertiesAsync
		(
			System.Int32 documentId,
			System.String[] requestedProperties,
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Yields CommandInfo entries; ExecuteDocumentCommandAsync takes a command string together
		/// with a version id and additional data.
		/// </summary>
		Task<CommandInfo[]> GetDocumentCommandsAsync
		(
			System.Int32 documentId,
			System.String[] allowedReturnTypes,
			RequestOptions requestOptions = null
		);

		Task<ReturnInfo> ExecuteDocumentCommandAsync
		(
			System.Int32 documentId,
			System.String versionId,
			System.String[] allowedReturnTypes,
			System.String command,
			System.String[] additionalData,
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Turns a suggested document id into a DocumentEntity; GetSuggestedDocumentEntityAsync at
		/// the end reads the suggestion itself.
		/// </summary>
		Task<DocumentEntity> CreateDefaultDocumentEntityFromSuggestionAsync
		(
			System.Int32 suggestedDocumentId,
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Saves template bytes for a template id, language code and plugin id, and yields
		/// TemplateInfo.
		/// </summary>
		Task<TemplateInfo> SaveDocumentTemplateStreamAsync
		(
			System.Int32 documentTemplateId,
			System.Byte[] content,
			System.String languageCode,
			System.Int32 pluginId,
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Id-based counterpart of SetDocumentStreamAsync, without the overwrite flag.
		/// </summary>
		Task<DocumentEntity> SetDocumentStreamFromIdAsync
		(
			System.Int32 documentId,
			System.Byte[] stream,
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Takes the report as an HTML string with a title and person id, and yields an Int32.
		/// </summary>
		Task<System.Int32> SavePrivacyReportAsync
		(
			System.String htmlReport,
			System.String title,
			System.Int32 personId,
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Yields a StringDictionary for the entity rather than a Boolean.
		/// </summary>
		Task<StringDictionary> ValidateDocumentEntityAsync
		(
			ZenreTix.WebApi.Data.DocumentEntity documentEntity,
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Yields an Int64, so lengths beyond the Int32 range fit.
		/// </summary>
		Task<System.Int64> GetDocumentLengthAsync
		(
			System.Int32 documentId,
			System.String versionId,
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Takes an array of ids and yields an array of Document, as GetPublishedDocumentsAsync
		/// does.
		/// </summary>
		Task<Document[]> GetDocumentListAsync
		(
			System.Int32[] documentIds,
			RequestOptions requestOptions = null
		);

		Task<Document[]> GetAppointmentDocumentsAsync
		(
			System.Int32 appointmentId,
			RequestOptions requestOptions = null
		);

		Task<Document[]> GetSaleDocumentsAsync
		(
			System.Int32 saleId,
			RequestOptions requestOptions = null
		);

		Task<Document[]> GetPersonDocumentsAsync
		(
			System.Int32 personId,
			RequestOptions requestOptions = null
		);

		Task<Document> GetPublishedDocumentAsync
		(
			System.Int32 documentId,
			RequestOptions requestOptions = null
		);

		Task<Document[]> GetPublishedDocumentsAsync
		(
			System.Int32[] documentIds,
			RequestOptions requestOptions = null
		);

		Task<Document[]> GetMyPublishedDocumentsAsync
		(
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Date-window list methods take a start DateTime, an end DateTime and a count; the
		/// person-based ones also take includeProjectDocuments.
		/// </summary>
		Task<Document[]> GetPublishedDocumentsByDateAsync
		(
			System.Int32 personId,
			System.Boolean includeProjectDocuments,
			System.DateTime startTime,
			System.DateTime endTime,
			System.Int32 count,
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Contact, project-member and project lists each come in four forms: by an array of
		/// template ids, by one template id, by template heading id, or unfiltered.
		/// </summary>
		Task<Document[]> GetContactDocumentsByTemplateTypesAsync
		(
			System.Int32 contactId,
			System.DateTime startTime,
			System.DateTime endTime,
			System.Int32 count,
			System.Int32[] documentTemplateIds,
			RequestOptions requestOptions = null
		);

		Task<Document[]> GetContactDocumentsByTemplateTypeAsync
		(
			System.Int32 contactId,
			System.DateTime startTime,
			System.DateTime endTime,
			System.Int32 count,
			System.Int32 documentTemplateId,
			RequestOptions requestOptions = null
		);

		Task<Document[]> GetContactDocumentsByTemplateHeadingAsync
		(
			System.Int32 contactId,
			System.DateTime startTime,
			System.DateTime endTime,
			System.Int32 count,
			System.Int32 templateHeadingId,
			RequestOptions requestOptions = null
		);

		Task<Document[]> GetContactDocumentsAsync
		(
			System.Int32 contactId,
			System.DateTime startTime,
			System.DateTime endTime,
			System.Int32 count,
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Has the same parameter list as GetPublishedDocumentsByDateAsync and
		/// GetPersonDocumentsByDateAsync.
		/// </summary>
		Task<Document[]> GetPublishedPersonDocumentsByDateAsync
		(
			System.Int32 personId,
			System.Boolean includeProjectDocuments,
			System.DateTime startTime,
			System.DateTime endTime,
			System.Int32 count,
			RequestOptions requestOptions = null
		);

		Task<Document[]> GetPublishedProjectDocumentsAsync
		(
			System.Int32 projectId,
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Takes a personId like the person methods, but without the includeProjectDocuments flag.
		/// </summary>
		Task<Document[]> GetProjectMemberDocumentsByTemplateTypesAsync
		(
			System.Int32 personId,
			System.DateTime startTime,
			System.DateTime endTime,
			System.Int32 count,
			System.Int32[] documentTemplateIds,
			RequestOptions requestOptions = null
		);

		Task<Document[]> GetProjectMemberDocumentsByTemplateTypeAsync
		(
			System.Int32 personId,
			System.DateTime startTime,
			System.DateTime endTime,
			System.Int32 count,
			System.Int32 documentTemplateId,
			RequestOptions requestOptions = null
		);

		Task<Document[]> GetProjectMemberDocumentsByTemplateHeadingAsync
		(
			System.Int32 personId,
			System.DateTime startTime,
			System.DateTime endTime,
			System.Int32 count,
			System.Int32 templateHeadingId,
			RequestOptions requestOptions = null
		);

		Task<Document[]> GetProjectMemberDocumentsAsync
		(
			System.Int32 personId,
			System.DateTime startTime,
			System.DateTime endTime,
			System.Int32 count,
			RequestOptions requestOptions = null
		);

		Task<Document[]> GetProjectDocumentsByTemplateTypesAsync
		(
			System.Int32 projectId,
			System.DateTime startTime,
			System.DateTime endTime,
			System.Int32 count,
			System.Int32[] documentTemplateIds,
			RequestOptions requestOptions = null
		);

		Task<Document[]> GetProjectDocumentsByTemplateTypeAsync
		(
			System.Int32 projectId,
			System.DateTime startTime,
			System.DateTime endTime,
			System.Int32 count,
			System.Int32 documentTemplateId,
			RequestOptions requestOptions = null
		);

		Task<Document[]> GetProjectDocumentsByTemplateHeadingAsync
		(
			System.Int32 projectId,
			System.DateTime startTime,
			System.DateTime endTime,
			System.Int32 count,
			System.Int32 templateHeadingId,
			RequestOptions requestOptions = null
		);

		Task<Document[]> GetProjectDocumentsAsync
		(
			System.Int32 projectId,
			System.DateTime startTime,
			System.DateTime endTime,
			System.Int32 count,
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Person lists follow the same four forms as the contact and project lists, with
		/// includeProjectDocuments inserted after personId.
		/// </summary>
		Task<Document[]> GetPersonDocumentsByTemplateTypesAsync
		(
			System.Int32 personId,
			System.Boolean includeProjectDocuments,
			System.DateTime startTime,
			System.DateTime endTime,
			System.Int32 count,
			System.Int32[] documentTemplateIds,
			RequestOptions requestOptions = null
		);

		Task<Document[]> GetPersonDocumentsByTemplateTypeAsync
		(
			System.Int32 personId,
			System.Boolean includeProjectDocuments,
			System.DateTime startTime,
			System.DateTime endTime,
			System.Int32 count,
			System.Int32 documentTemplateId,
			RequestOptions requestOptions = null
		);

		Task<Document[]> GetPersonDocumentsByTemplateHeadingAsync
		(
			System.Int32 personId,
			System.Boolean includeProjectDocuments,
			System.DateTime startTime,
			System.DateTime endTime,
			System.Int32 count,
			System.Int32 templateHeadingId,
			RequestOptions requestOptions = null
		);

		Task<Document[]> GetPersonDocumentsByDateAsync
		(
			System.Int32 personId,
			System.Boolean includeProjectDocuments,
			System.DateTime startTime,
			System.DateTime endTime,
			System.Int32 count,
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Takes only a template heading id, with no date window or count.
		/// </summary>
		Task<Document[]> GetDocumentsByTemplateHeadingAsync
		(
			System.Int32 templateHeadingId,
			RequestOptions requestOptions = null
		);

		Task<SuggestedDocumentEntity> GetSuggestedDocumentEntityAsync
		(
			System.Int32 suggestedDocumentEntityId,
			RequestOptions requestOptions = null
		);
	}
}
