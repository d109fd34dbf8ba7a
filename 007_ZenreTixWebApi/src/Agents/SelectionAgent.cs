/*
 * Wraps the v1/Agents/Selection/ endpoints of a web API as async client methods, one method per
 * endpoint. Each method builds its URL from _config.BaseUrl, the shared _basePath and the endpoint
 * name, and gets per-call options from Merge(requestOptions). It then posts a body through
 * SendRequestObject with the shared _json value. Methods with a result hand the response to
 * ParseResponse<T>; the rest drop it. Each method ends, on success or failure, by passing the same
 * requestOptions it gave Merge to Finally, so the two calls bracket every request.
 */
using Newtonsoft.Json;
using System.Net.Http;
namespace ZenreTix.WebApi.Agents
{
    /// <summary>
    /// _config and _json are not declared here, so every method reads them from AgentBase. The
    /// constructor chosen decides what AgentBase receives: either an empty string or a
    /// WebApiOptions, each together with the HttpClient.
    /// </summary>
    public class SelectionAgent : AgentBase, ISelectionAgent, System.IDisposable
    {
        /// <summary>
        /// Relative path shared by every endpoint in this class. Its trailing slash is the only
        /// separator between it and each endpoint name: without it, URLs would end in
        /// SelectionCreateDefaultMailMergeSettings. How BaseUrl joins onto it depends on BaseUrl's
        /// own form. The field is never reassigned in this class.
        /// </summary>
        private string _basePath = "v1/Agents/Selection/";
        /// <summary>
        /// Takes only an HttpClient and passes an empty string where the other constructor passes
        /// WebApiOptions. AgentBase decides how that empty first argument is treated.
        /// </summary>
        public SelectionAgent(HttpClient httpClient) : base("", httpClient) { }
        /// <summary>
        /// httpClient defaults to null, so callers may supply only options. The null, or the given
        /// client, is handed to AgentBase unchanged.
        /// </summary>
        public SelectionAgent(WebApiOptions options, HttpClient httpClient = null) : base(options, httpClient) { }
        /// <summary>
        /// Posts with a null body and parses the reply as MailMergeSettings. The result has the
        /// same type that StartMailMergeAsync takes, so it can be adjusted and sent back there.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.MailMergeSettings> CreateDefaultMailMergeSettingsAsync( RequestOptions requestOptions = null)
        {
            // With _basePath as declared, the URL is BaseUrl followed by
            // v1/Agents/Selection/CreateDefaultMailMergeSettings. No query string is added, unlike
            // the Get and Delete entity calls further down.
            var url = _config.BaseUrl + _basePath + "CreateDefaultMailMergeSettings";
            // Merge runs before the try block. If Merge throws, Finally is never reached for this
            // call. The same order holds in every method below.
            WebApiOptions options = Merge(requestOptions);
            // The try/finally ensures that Finally sees requestOptions even when sending or
            // parsing throws. The exception still propagates to the caller.
            try
            {
                // ConfigureAwait(false) lets the continuation run without returning to the
                // caller's synchronization context. This avoids deadlocks when a caller with such
                // a context blocks on the returned task.
                var response = await SendRequestObject(HttpMethod.Post, url, null, options, _json).ConfigureAwait(false);
                // ParseResponse is awaited inside the try block, so Finally runs only after the
                // reply has been read, or after reading it has thrown.
                return await ParseResponse<ZenreTix.WebApi.Data.MailMergeSettings>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// Same shape as CreateDefaultMailMergeSettingsAsync: a null body and one parse step, here
        /// into MailMergeTask. No parameter other than requestOptions shapes the request.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.MailMergeTask> CreateDefaultMailMergeTaskAsync( RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "CreateDefaultMailMergeTask";
            WebApiOptions options = Merge(requestOptions);
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, null, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.MailMergeTask>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// Sends a null body and parses a SelectionEntity. The returned object has the type
        /// SaveSelectionEntityAsync accepts, so the two calls can run in sequence: create a
        /// default, fill it, then save it.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.SelectionEntity> CreateDefaultSelectionEntityAsync( RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "CreateDefaultSelectionEntity";
            WebApiOptions options = Merge(requestOptions);
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, null, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.SelectionEntity>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// The entity itself is the request body; it is not wrapped in a Selection_ request type
        /// the way other arguments are. The reply is parsed into a separate SelectionEntity rather
        /// than written back into the argument. Callers must use the returned object to see
        /// anything the server changed.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.SelectionEntity> SaveSelectionEntityAsync(ZenreTix.WebApi.Data.SelectionEntity selectionEntity,  RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SaveSelectionEntity";
            WebApiOptions options = Merge(requestOptions);
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, selectionEntity, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.SelectionEntity>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// The id travels twice, in the query string and in the body. For id 42 the URL ends in
        /// DeleteSelectionEntity?selectionEntityId=42, and the body carries the same 42. No
        /// response is parsed, so the task completes without a value.
        /// </summary>
        public async System.Threading.Tasks.Task DeleteSelectionEntityAsync(int selectionEntityId,  RequestOptions requestOptions = null)
        {
            // selectionEntityId is an int, so concatenation yields plain digits, for example 7
            // becomes selectionEntityId=7. No URL escaping is needed.
            var url = _config.BaseUrl + _basePath + "DeleteSelectionEntity?selectionEntityId=" + selectionEntityId;
            WebApiOptions options = Merge(requestOptions);
            // Anonymous type: its property name comes from the local variable. How that name
            // appears in JSON depends on the _json value passed along with it.
            var body_ = new {selectionEntityId = selectionEntityId};
            try
            {
                await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// Unlike DeleteSelectionEntityAsync, only the query string carries the id; the POST body
        /// is null. The reply is parsed as a SelectionEntity.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.SelectionEntity> GetSelectionEntityAsync(int selectionEntityId,  RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetSelectionEntity?selectionEntityId=" + selectionEntityId;
            WebApiOptions options = Merge(requestOptions);
            // Declared as object because var cannot be initialized with a bare null. This gives
            // SendRequestObject an explicitly empty body.
            object body_ = null;
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.SelectionEntity>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// targetTableName is wrapped in Selection_CreateSelectionEntityRequest and sent as given.
        /// No null or empty check is done here, so such values reach the server unchanged.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.SelectionEntity> CreateSelectionEntityAsync(string targetTableName,  RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "CreateSelectionEntity";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_CreateSelectionEntityRequest() { TargetTableName = targetTableName };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.SelectionEntity>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// All four arguments go into one request object. copyMembers and targetSelectionType are
        /// passed through unchanged, and the new selection comes back as a SelectionEntity.
        /// CreateSelectionFromSelectionAsync sends the same four fields to a different endpoint.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.SelectionEntity> CreateContactSelectionFromSelectionAsync(int selectionId, string name, SelectionType targetSelectionType, bool copyMembers,  RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "CreateContactSelectionFromSelection";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_CreateContactSelectionFromSelectionRequest() { SelectionId = selectionId, Name = name, TargetSelectionType = targetSelectionType, CopyMembers = copyMembers };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.SelectionEntity>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// The ContactPersonId array is placed in the request as the same array reference. It is
        /// not copied or checked for null, empty or duplicate entries, so the server alone decides
        /// how those cases behave.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.SelectionEntity> CreateTemporaryContactSelectionFromContactPersonIdsAsync(ZenreTix.WebApi.Data.ContactPersonId[] contactPersonIds, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "CreateTemporaryContactSelectionFromContactPersonIds";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_CreateTemporaryContactSelectionFromContactPersonIdsRequest() { ContactPersonIds = contactPersonIds };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.SelectionEntity>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// Only projectId is sent, inside
        /// Selection_CreateTemporaryContactSelectionFromProjectMembersRequest. The created
        /// selection is parsed from the reply as a SelectionEntity.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.SelectionEntity> CreateTemporaryContactSelectionFromProjectMembersAsync(int projectId,  RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "CreateTemporaryContactSelectionFromProjectMembers";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_CreateTemporaryContactSelectionFromProjectMembersRequest() { ProjectId = projectId };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.SelectionEntity>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// Sends both selection ids in one request, source first, then target. The argument order
        /// matters: swapping them swaps FromSelectionId and ToSelectionId. Nothing is parsed from
        /// the reply.
        /// </summary>
        public async System.Threading.Tasks.Task CopyContactSelectionMembersAsync(int fromSelectionId, int toSelectionId,  RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "CopyContactSelectionMembers";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_CopyContactSelectionMembersRequest() { FromSelectionId = fromSelectionId, ToSelectionId = toSelectionId };
            try
            {
                await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// Wraps selectionId in Selection_GetRecipientStatisticsRequest and parses
        /// RecipientStatistics. The next two methods return the same type from a project id or a
        /// contact array instead of a selection.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.RecipientStatistics> GetRecipientStatisticsAsync(int selectionId,  RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetRecipientStatistics";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_GetRecipientStatisticsRequest() { SelectionId = selectionId };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.RecipientStatistics>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// Same result type as GetRecipientStatisticsAsync, but keyed by projectId through its own
        /// request type and endpoint.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.RecipientStatistics> GetRecipientStatisticsFromProjectMembersAsync(int projectId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetRecipientStatisticsFromProjectMembers";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_GetRecipientStatisticsFromProjectMembersRequest() { ProjectId = projectId };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.RecipientStatistics>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// Takes the contact array in the same form as
        /// CreateTemporaryContactSelectionFromContactPersonIdsAsync. This gives statistics for
        /// those contacts without first building a selection from them.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.RecipientStatistics> GetRecipientStatisticsFromContactPersonIdsAsync(ZenreTix.WebApi.Data.ContactPersonId[] contactPersonIds, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetRecipientStatisticsFromContactPersonIds";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_GetRecipientStatisticsFromContactPersonIdsRequest() { ContactPersonIds = contactPersonIds };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.RecipientStatistics>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// Adds members identified by ContactPersonId values to an existing selection. Unlike
        /// AddSelectionMembersAsync, which returns an int, this returns no value because the reply
        /// is not parsed.
        /// </summary>
        public async System.Threading.Tasks.Task AddContactSelectionMembersAsync(int selectionId, ZenreTix.WebApi.Data.ContactPersonId[] contactPersonIds,  RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "AddContactSelectionMembers";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_AddContactSelectionMembersRequest() { SelectionId = selectionId, ContactPersonIds = contactPersonIds };
            try
            {
                await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// Counterpart of AddContactSelectionMembersAsync. It takes ContactPersonId values, whereas
        /// RemoveContactSelectionMembersFromIdsAsync takes plain int member ids. Passing the wrong
        /// kind of id is not possible through this signature.
        /// </summary>
        public async System.Threading.Tasks.Task RemoveContactSelectionMembersAsync(int selectionId, ZenreTix.WebApi.Data.ContactPersonId[] contactPersonIds, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "RemoveContactSelectionMembers";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_RemoveContactSelectionMembersRequest() { SelectionId = selectionId, ContactPersonIds = contactPersonIds };
            try
            {
                await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// Takes int ids named selectionMembersIds, placed in a property of the same name. A
        /// neighbouring method that is otherwise similar spells it SelectionMemberIds, so the
        /// property names are not interchangeable between request types.
        /// </summary>
        public async System.Threading.Tasks.Task RemoveContactSelectionMembersFromIdsAsync(int selectionId, int[] selectionMembersIds, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "RemoveContactSelectionMembersFromIds";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_RemoveContactSelectionMembersFromIdsRequest() { SelectionId = selectionId, SelectionMembersIds = selectionMembersIds };
            try
            {
                await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// storageKey is passed through unchanged next to selectionId. The reply is parsed as an
        /// int.
        /// </summary>
        public async System.Threading.Tasks.Task<int> AddContactSelectionMembersFromSearchAsync(int selectionId, string storageKey, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "AddContactSelectionMembersFromSearch";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_AddContactSelectionMembersFromSearchRequest() { SelectionId = selectionId, StorageKey = storageKey };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
                return await ParseResponse<int>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// Mirror of AddContactSelectionMembersFromSearchAsync: same two inputs and an int reply,
        /// but sent to the Remove endpoint with its own request type.
        /// </summary>
        public async System.Threading.Tasks.Task<int> RemoveContactSelectionMembersFromSearchAsync(int selectionId, string storageKey, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "RemoveContactSelectionMembersFromSearch";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_RemoveContactSelectionMembersFromSearchRequest() { SelectionId = selectionId, StorageKey = storageKey };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
                return await ParseResponse<int>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// Sends a new, empty Selection_CreateTemporaryContactSelectionRequest instead of the null
        /// body the CreateDefault methods use. The request therefore carries whatever that type
        /// serializes to with no fields set.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.SelectionEntity> CreateTemporaryContactSelectionAsync( RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "CreateTemporaryContactSelection";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_CreateTemporaryContactSelectionRequest();
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.SelectionEntity>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// Combines a source selectionId with the chosen member ids. The int array is sent as
        /// given, and the new selection is parsed from the reply.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.SelectionEntity> CreateTemporaryContactSelectionFromSelectionMemberIdsAsync(int selectionId, int[] selectionMemberIds, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "CreateTemporaryContactSelectionFromSelectionMemberIds";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_CreateTemporaryContactSelectionFromSelectionMemberIdsRequest() { SelectionId = selectionId, SelectionMemberIds = selectionMemberIds };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.SelectionEntity>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// Four separate int arrays for additions and removals, split into company and contact
        /// groups. Each array lands in its own property, so passing arrays in the wrong order
        /// silently swaps their meaning. Any of them may be null here; no check is made.
        /// </summary>
        public async System.Threading.Tasks.Task AddRemoveContactSelectionMemberInterestsAsync(int selectionId, int[] addCompanyInterests, int[] removeCompanyInterests, int[] addContactInterests, int[] removeContactInterests,  RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "AddRemoveContactSelectionMemberInterests";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_AddRemoveContactSelectionMemberInterestsRequest() { SelectionId = selectionId, AddCompanyInterests = addCompanyInterests, RemoveCompanyInterests = removeCompanyInterests, AddContactInterests = addContactInterests, RemoveContactInterests = removeContactInterests };
            try
            {
                await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// selectionMemberEditValues is nested inside the request next to selectionId, not sent on
        /// its own. The reply is not read.
        /// </summary>
        public async System.Threading.Tasks.Task EditContactSelectionMemberDetailsAsync(int selectionId, ZenreTix.WebApi.Data.SelectionMemberEditValues selectionMemberEditValues,  RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "EditContactSelectionMemberDetails";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_EditContactSelectionMemberDetailsRequest() { SelectionId = selectionId, SelectionMemberEditValues = selectionMemberEditValues };
            try
            {
                await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// Five values are bundled into one request: the selection, an AppointmentEntity, an
        /// associate id and two flags. The two bools are adjacent and easily swapped by position,
        /// so named arguments help when calling.
        /// </summary>
        public async System.Threading.Tasks.Task GenerateFollowUpsAsync(int selectionId, ZenreTix.WebApi.Data.AppointmentEntity appointmentEntity, int associateId, bool saveOnContactOwner, bool uniqueContact, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GenerateFollowUps";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_GenerateFollowUpsRequest() { SelectionId = selectionId, AppointmentEntity = appointmentEntity, AssociateId = associateId, SaveOnContactOwner = saveOnContactOwner, UniqueContact = uniqueContact };
            try
            {
                await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// The result type is byte[], but it still goes through ParseResponse like every other
        /// result. The bytes are therefore whatever ParseResponse produces from the reply, not a
        /// raw stream read here.
        /// </summary>
        public async System.Threading.Tasks.Task<byte[]> ExportSelectionMembersAsync(int selectionId, string templateName, bool useContacts, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "ExportSelectionMembers";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_ExportSelectionMembersRequest() { SelectionId = selectionId, TemplateName = templateName, UseContacts = useContacts };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
                return await ParseResponse<byte[]>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// Same as ExportSelectionMembersAsync plus an orderBy string. That string is sent
        /// unchanged in Selection_ExportSelectionMembersWithOrderByRequest to a separate endpoint.
        /// </summary>
        public async System.Threading.Tasks.Task<byte[]> ExportSelectionMembersWithOrderByAsync(int selectionId, string templateName, bool useContacts, string orderBy, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "ExportSelectionMembersWithOrderBy";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_ExportSelectionMembersWithOrderByRequest() { SelectionId = selectionId, TemplateName = templateName, UseContacts = useContacts, OrderBy = orderBy };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
                return await ParseResponse<byte[]>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// Wraps the settings object, for example one from CreateDefaultMailMergeSettingsAsync, in
        /// Selection_StartMailMergeRequest. Nothing is parsed, so the task completes once the post
        /// and Finally are done.
        /// </summary>
        public async System.Threading.Tasks.Task StartMailMergeAsync(ZenreTix.WebApi.Data.MailMergeSettings settings,  RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "StartMailMerge";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_StartMailMergeRequest() { Settings = settings };
            try
            {
                await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// Sends the full DuplicateRule array as one request. Nothing comes back, so callers
        /// wanting the stored state must call GetDuplicateRulesAsync afterwards.
        /// </summary>
        public async System.Threading.Tasks.Task SetDuplicateRulesStatusAsync(ZenreTix.WebApi.Data.DuplicateRule[] rules, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SetDuplicateRulesStatus";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_SetDuplicateRulesStatusRequest() { Rules = rules };
            try
            {
                await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// The name string is the only input. The reply is parsed as an array of DuplicateEntry.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.DuplicateEntry[]> GetDuplicatesAsync(string name, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetDuplicates";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_GetDuplicatesRequest() { Name = name };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.DuplicateEntry[]>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// Like CreateTemporaryContactSelectionAsync, it sends an empty request object rather than
        /// null. It returns the DuplicateRule array whose status SetDuplicateRulesStatusAsync sends
        /// back.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.DuplicateRule[]> GetDuplicateRulesAsync( RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetDuplicateRules";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_GetDuplicateRulesRequest();
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.DuplicateRule[]>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// Takes one DuplicateEntry, of the type GetDuplicatesAsync returns, inside
        /// Selection_CreateNewEntryRequest. The reply is parsed as an int.
        /// </summary>
        public async System.Threading.Tasks.Task<int> CreateNewEntryAsync(ZenreTix.WebApi.Data.DuplicateEntry duplicate, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "CreateNewEntry";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_CreateNewEntryRequest() { Duplicate = duplicate };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
                return await ParseResponse<int>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// Only selectionId is sent; the reply is not read. DeleteEntitiesAsync and
        /// DeletePersonsAsync share this shape and differ only in endpoint and request type.
        /// </summary>
        public async System.Threading.Tasks.Task DeleteContactsAsync(int selectionId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "DeleteContacts";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_DeleteContactsRequest() { SelectionId = selectionId };
            try
            {
                await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// Takes plain int ids in the Ids property and, unlike the contact-specific add methods,
        /// parses an int from the reply.
        /// </summary>
        public async System.Threading.Tasks.Task<int> AddSelectionMembersAsync(int selectionId, int[] ids, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "AddSelectionMembers";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_AddSelectionMembersRequest() { SelectionId = selectionId, Ids = ids };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
                return await ParseResponse<int>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// Ids go into SelectionMemberIds. The next method sends the same int[] shape in a property
        /// named Ids to another endpoint, so the two are not interchangeable.
        /// </summary>
        public async System.Threading.Tasks.Task RemoveSelectionMembersAsync(int selectionId, int[] selectionMemberIds,  RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "RemoveSelectionMembers";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_RemoveSelectionMembersRequest() { SelectionId = selectionId, SelectionMemberIds = selectionMemberIds };
            try
            {
                await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// Same arguments as RemoveSelectionMembersAsync, but the array is placed in Ids and sent
        /// to RemoveSelectionMembersById.
        /// </summary>
        public async System.Threading.Tasks.Task RemoveSelectionMembersByIdAsync(int selectionId, int[] ids,  RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "RemoveSelectionMembersById";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_RemoveSelectionMembersByIdRequest() { SelectionId = selectionId, Ids = ids };
            try
            {
                await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// Generic counterpart of AddContactSelectionMembersFromSearchAsync: same selectionId and
        /// storageKey inputs and an int reply, but a different endpoint.
        /// </summary>
        public async System.Threading.Tasks.Task<int> AddSelectionMembersFromSearchAsync(int selectionId, string storageKey,  RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "AddSelectionMembersFromSearch";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_AddSelectionMembersFromSearchRequest() { SelectionId = selectionId, StorageKey = storageKey };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
                return await ParseResponse<int>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// Generic counterpart of RemoveContactSelectionMembersFromSearchAsync, returning the int
        /// parsed from the reply.
        /// </summary>
        public async System.Threading.Tasks.Task<int> RemoveSelectionMembersFromSearchAsync(int selectionId, string storageKey,  RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "RemoveSelectionMembersFromSearch";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_RemoveSelectionMembersFromSearchRequest() { SelectionId = selectionId, StorageKey = storageKey };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
                return await ParseResponse<int>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// Same source-then-target order as CopyContactSelectionMembersAsync, sent to
        /// CopySelectionMembers instead. No value is returned.
        /// </summary>
        public async System.Threading.Tasks.Task CopySelectionMembersAsync(int fromSelectionId, int toSelectionId,  RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "CopySelectionMembers";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_CopySelectionMembersRequest() { FromSelectionId = fromSelectionId, ToSelectionId = toSelectionId };
            try
            {
                await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// Target is given as an int table number here, whereas CreateSelectionEntityAsync takes a
        /// table name string. The ids array is sent as given.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.SelectionEntity> CreateTemporarySelectionFromIdsAsync(int[] ids, int targetTableNumber,  RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "CreateTemporarySelectionFromIds";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_CreateTemporarySelectionFromIdsRequest() { Ids = ids, TargetTableNumber = targetTableNumber };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.SelectionEntity>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// Same four fields and order as CreateContactSelectionFromSelectionAsync, but wrapped in
        /// Selection_CreateSelectionFromSelectionRequest and posted to
        /// CreateSelectionFromSelection.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.SelectionEntity> CreateSelectionFromSelectionAsync(int selectionId, string name, SelectionType targetSelectionType, bool copyMembers,  RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "CreateSelectionFromSelection";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_CreateSelectionFromSelectionRequest() { SelectionId = selectionId, Name = name, TargetSelectionType = targetSelectionType, CopyMembers = copyMembers };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.SelectionEntity>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// Takes only a source selectionId and a name; it has no type or copy flag. The result is
        /// parsed as a SelectionEntity.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.SelectionEntity> CreateContactSelectionFromShadowSelectionAsync(int selectionId, string name,  RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "CreateContactSelectionFromShadowSelection";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_CreateContactSelectionFromShadowSelectionRequest() { SelectionId = selectionId, Name = name };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.SelectionEntity>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// Sends only selectionId; the reply is not read. The task completes when the post and
        /// Finally finish.
        /// </summary>
        public async System.Threading.Tasks.Task DeleteEntitiesAsync(int selectionId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "DeleteEntities";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_DeleteEntitiesRequest() { SelectionId = selectionId };
            try
            {
                await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// Returns the int array parsed from the reply; no further processing is done here.
        /// </summary>
        public async System.Threading.Tasks.Task<int[]> GetParentCombinedSelectionsAsync(int selectionId,  RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetParentCombinedSelections";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_GetParentCombinedSelectionsRequest() { SelectionId = selectionId };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
                return await ParseResponse<int[]>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// select is a string passed through unchanged next to selectionId. The reply is parsed as
        /// an ArchiveListItem array.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ArchiveListItem[]> GetSelectionMembersArchiveRowsAsync(int selectionId, string select, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetSelectionMembersArchiveRows";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_GetSelectionMembersArchiveRowsRequest() { SelectionId = selectionId, Select = select };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.ArchiveListItem[]>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// Same inputs and result type as GetSelectionMembersArchiveRowsAsync, sent to the
        /// ShadowMembers endpoint with its own request type.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ArchiveListItem[]> GetSelectionShadowMembersArchiveRowsAsync(int selectionId, string select, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetSelectionShadowMembersArchiveRows";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_GetSelectionShadowMembersArchiveRowsRequest() { SelectionId = selectionId, Select = select };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.ArchiveListItem[]>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// Reads criteria as an ArchiveRestrictionInfo array, the same type the three
        /// SetDynamicSelectionCriteria variants accept or return.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ArchiveRestrictionInfo[]> GetDynamicSelectionCriteriaAsync(int selectionId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetDynamicSelectionCriteria";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_GetDynamicSelectionCriteriaRequest() { SelectionId = selectionId };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.ArchiveRestrictionInfo[]>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// First of three setters. This one sends a criteria array and returns the
        /// ArchiveRestrictionInfo array parsed from the reply. Callers should keep the returned
        /// array rather than the one they sent.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ArchiveRestrictionInfo[]> SetDynamicSelectionCriteriaAsync(int selectionId, ZenreTix.WebApi.Data.ArchiveRestrictionInfo[] criteria,  RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SetDynamicSelectionCriteria";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_SetDynamicSelectionCriteriaRequest() { SelectionId = selectionId, Criteria = criteria };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.ArchiveRestrictionInfo[]>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// Second variant: a filter string replaces the criteria array. The result type is
        /// unchanged.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ArchiveRestrictionInfo[]> SetDynamicSelectionCriteria2Async(int selectionId, string filter,  RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SetDynamicSelectionCriteria2";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_SetDynamicSelectionCriteria2Request() { SelectionId = selectionId, Filter = filter };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.ArchiveRestrictionInfo[]>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// Third variant: sends both the criteria array and the filter string in one request. The
        /// result type is the same as in the other two.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ArchiveRestrictionInfo[]> SetDynamicSelectionCriteria3Async(int selectionId, ZenreTix.WebApi.Data.ArchiveRestrictionInfo[] criteria, string filter,  RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SetDynamicSelectionCriteria3";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_SetDynamicSelectionCriteria3Request() { SelectionId = selectionId, Criteria = criteria, Filter = filter };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.ArchiveRestrictionInfo[]>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// Same single-id, no-result shape as DeleteContactsAsync, posted to DeletePersons.
        /// </summary>
        public async System.Threading.Tasks.Task DeletePersonsAsync(int selectionId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "DeletePersons";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_DeletePersonsRequest() { SelectionId = selectionId };
            try
            {
                await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// Group-level counterpart of GetDynamicSelectionCriteriaAsync, returning an
        /// ArchiveRestrictionGroup array.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ArchiveRestrictionGroup[]> GetDynamicSelectionCriteriaGroupsAsync(int selectionId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetDynamicSelectionCriteriaGroups";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_GetDynamicSelectionCriteriaGroupsRequest() { SelectionId = selectionId };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.ArchiveRestrictionGroup[]>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// Sends an ArchiveRestrictionGroup array in a property named Criteria and returns the
        /// group array parsed from the reply.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ArchiveRestrictionGroup[]> SetDynamicSelectionCriteriaGroupsAsync(int selectionId, ZenreTix.WebApi.Data.ArchiveRestrictionGroup[] criteria, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SetDynamicSelectionCriteriaGroups";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_SetDynamicSelectionCriteriaGroupsRequest() { SelectionId = selectionId, Criteria = criteria };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.ArchiveRestrictionGroup[]>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// entityName and typicalSearchId go into one request object. The reply is parsed as
        /// SelectionForFind.
        /// </summary>
        public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.SelectionForFind> GetSelectionForFindAsync(string entityName, int typicalSearchId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetSelectionForFind";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_GetSelectionForFindRequest() { EntityName = entityName, TypicalSearchId = typicalSearchId };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.SelectionForFind>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
        /// <summary>
        /// The TypicalSearches object is wrapped as Searches. The reply is parsed as a string and
        /// returned without further handling; it is the only string result in this class.
        /// </summary>
        public async System.Threading.Tasks.Task<string> UpdateTypicalSearchAsync(ZenreTix.WebApi.Data.TypicalSearches searches, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "UpdateTypicalSearch";
            WebApiOptions options = Merge(requestOptions);
            var body_ = new ZenreTix.WebApi.Data.Selection_UpdateTypicalSearchRequest() { Searches = searches };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, body_, options, _json).ConfigureAwait(false);
                return await ParseResponse<string>(response).ConfigureAwait(false);
            }
            finally { Finally(requestOptions); }
        }
    }
}
