using System.Net.Http;
using System.Threading.Tasks;
using ZenreTix.WebApi.Data;

namespace ZenreTix.WebApi.Agents
{
    /// <summary>
    /// Provides functions for querying and managing Project entities.
    /// </summary>
    public class ProjectAgent : AgentBase, IProjectAgent
    {
        /// <summary>
        /// This is concatenated directly after _config.BaseUrl with no separator added, and it has
        /// no leading slash. _config.BaseUrl must therefore end with a path separator, or the two
        /// parts run together. The trailing slash here lets each method append the endpoint name
        /// directly.
        /// </summary>
        private string _basePath = "v1/Agents/Project/";

        /// <param name="httpClient">Optional HttpClient to be reused between agents.</param>
        public ProjectAgent(HttpClient httpClient) : base("", httpClient)
        {
        }

        /// <param name="options"></param>
        /// <param name="httpClient">Optional HttpClient to be reused between agents.</param>
        public ProjectAgent(WebApiOptions options, HttpClient httpClient = null) : base(options, httpClient)
        {
        }

        /// <summary>
        /// Creates a default project entity for the current associate.
        /// </summary>
        /// <param name="requestOptions">Used to override any properties in the agent's WebApiOptions parameter. Request will fail if credentials found in WebApiOptions don't have sufficient permission rights.</param>
        public async Task<ProjectEntity> CreateDefaultProjectEntityAsync(RequestOptions requestOptions = null)
        {
            // Each method builds its full URL on every call from the current _config.BaseUrl, so a
            // change to the base URL takes effect on the next request.
            string path = _config.BaseUrl + _basePath + "CreateDefaultProjectEntity";
            // The merged options are used only for the send. The caller's original requestOptions,
            // possibly null, is what reaches Finally below.
            var options = Merge(requestOptions);

            // The parse step sits inside the try as well as the send, so Finally runs after a
            // failed send, a failed parse or a success. Moving ParseResponse outside the try would
            // skip Finally when parsing throws.
            try
            {
                // The body is null because the default entity needs no input from the caller. The
                // response is awaited with ConfigureAwait(false), so the code after it does not
                // resume on the caller's context. Every await in this class does the same, which
                // lets callers that block on the task avoid deadlocking on a single-threaded
                // context.
                var response = await this.SendRequestObject(HttpMethod.Post, path, null, options, _json).ConfigureAwait(false);

                return await this.ParseResponse<ProjectEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                // Finally is given the caller's requestOptions, not the merged options, and it
                // runs on every exit path, including exceptions. Every method in this class
                // follows this pattern.
                this.Finally(requestOptions);
            }
        }

        /// <summary>
        /// Saves the project entity.
        /// </summary>
        /// <param name="projectEntity">The project entity.</param>
        /// <param name="requestOptions">Used to override any properties in the agent's WebApiOptions parameter. Request will fail if credentials found in WebApiOptions don't have sufficient permission rights.</param>
        public async Task<ProjectEntity> SaveProjectEntityAsync(ProjectEntity projectEntity, RequestOptions requestOptions = null)
        {
            string path = _config.BaseUrl + _basePath + "SaveProjectEntity";
            var options = Merge(requestOptions);

            try
            {
                // The entity is sent as the whole body, not wrapped in a request object, so its
                // serialized shape is what the endpoint receives.
                var response = await this.SendRequestObject(HttpMethod.Post, path, projectEntity, options, _json).ConfigureAwait(false);

                // The saved entity comes back from the server as a new object. Callers should use
                // the returned value rather than the instance they passed in.
                return await this.ParseResponse<ProjectEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }

        /// <summary>
        /// Deletes the project entity.
        /// </summary>
        /// <param name="projectEntityId">The project entity identifier.</param>
        /// <param name="requestOptions">Used to override any properties in the agent's WebApiOptions parameter. Request will fail if credentials found in WebApiOptions don't have sufficient permission rights.</param>
        public async Task DeleteProjectEntityAsync(int projectEntityId, RequestOptions requestOptions = null)
        {
            // The id is sent twice, in the query string and in the request body below. Both carry
            // the same value, and a change to one must be made to the other so they never
            // disagree.
            string path = _config.BaseUrl + _basePath + "DeleteProjectEntity" + "?projectEntityId=" + projectEntityId;
            var options = Merge(requestOptions);
            // The anonymous type's property name becomes the body field name when serialized, so
            // renaming ProjectEntityId changes what the endpoint receives.
            var request = new { ProjectEntityId = projectEntityId };

            try
            {
                // The response is awaited but not parsed, so nothing from the body reaches the
                // caller. Only an exception thrown by SendRequestObject would signal a failure.
                await this.SendRequestObject(HttpMethod.Post, path, request, options, _json).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }

        /// <summary>
        /// Creates a default project event entity for the current associate.
        /// </summary>
        /// <param name="requestOptions">Used to override any properties in the agent's WebApiOptions parameter. Request will fail if credentials found in WebApiOptions don't have sufficient permission rights.</param>
        public async Task<ProjectEventEntity> CreateDefaultProjectEventEntityAsync(RequestOptions requestOptions = null)
        {
            string path = _config.BaseUrl + _basePath + "CreateDefaultProjectEventEntity";
            var options = Merge(requestOptions);

            try
            {
                var response = await this.SendRequestObject(HttpMethod.Post, path, null, options, _json).ConfigureAwait(false);

                return await this.ParseResponse<ProjectEventEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }

        /// <summary>
        /// Save the project event entity.
        /// </summary>
        /// <param name="projectEventEntity">The project event entity.</param>
        /// <param name="requestOptions">Used to override any properties in the agent's WebApiOptions parameter. Request will fail if credentials found in WebApiOptions don't have sufficient permission rights.</param>
        public async Task<ProjectEventEntity> SaveProjectEventEntityAsync(ProjectEventEntity projectEventEntity, RequestOptions requestOptions = null)
        {
            string path = _config.BaseUrl + _basePath + "SaveProjectEventEntity";
            var options = Merge(requestOptions);

            try
            {
                // The event entity is sent as the whole body, unwrapped.
                var response = await this.SendRequestObject(HttpMethod.Post, path, projectEventEntity, options, _json).ConfigureAwait(false);

                return await this.ParseResponse<ProjectEventEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }

        /// <summary>
        /// Deletes the project event entity.
        /// </summary>
        /// <param name="projectEventEntityId">The project event entity identifier.</param>
        /// <param name="requestOptions">Used to override any properties in the agent's WebApiOptions parameter. Request will fail if credentials found in WebApiOptions don't have sufficient permission rights.</param>
        public async Task DeleteProjectEventEntityAsync(int projectEventEntityId, RequestOptions requestOptions = null)
        {
            // As with DeleteProjectEntityAsync, the id goes in both the query string and the body,
            // and the two must stay equal.
            string path = _config.BaseUrl + _basePath + "DeleteProjectEventEntity" + "?projectEventEntityId=" + projectEventEntityId;
            var options = Merge(requestOptions);
            // The property name ProjectEventEntityId is the body field name; renaming it changes
            // the request.
            var request = new { ProjectEventEntityId = projectEventEntityId };

            try
            {
                // The response is awaited but not parsed; any failure surfaces only as an
                // exception from the send.
                await this.SendRequestObject(HttpMethod.Post, path, request, options, _json).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }

        /// <summary>
        /// Create a default project Member for the current associate
        /// </summary>
        /// <param name="requestOptions">Used to override any properties in the agent's WebApiOptions parameter. Request will fail if credentials found in WebApiOptions don't have sufficient permission rights.</param>
        public async Task<ProjectMember> CreateDefaultProjectMemberAsync(RequestOptions requestOptions = null)
        {
            string path = _config.BaseUrl + _basePath + "CreateDefaultProjectMember";
            var options = Merge(requestOptions);

            try
            {
                var response = await this.SendRequestObject(HttpMethod.Post, path, null, options, _json).ConfigureAwait(false);

                return await this.ParseResponse<ProjectMember>(response).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }

        /// <summary>
        /// Save project member entity.
        /// </summary>
        /// <param name="projectMember">The project member.</param>
        /// <param name="requestOptions">Used to override any properties in the agent's WebApiOptions parameter. Request will fail if credentials found in WebApiOptions don't have sufficient permission rights.</param>
        public async Task<ProjectMember> SaveProjectMemberAsync(ProjectMember projectMember, RequestOptions requestOptions = null)
        {
            string path = _config.BaseUrl + _basePath + "SaveProjectMember";
            var options = Merge(requestOptions);

            try
            {
                // The member is sent as the whole body, unwrapped. UpdateProjectMemberAsync sends
                // the same type wrapped in Project_UpdateProjectMemberRequest, so the two calls
                // produce different body shapes.
                var response = await this.SendRequestObject(HttpMethod.Post, path, projectMember, options, _json).ConfigureAwait(false);

                return await this.ParseResponse<ProjectMember>(response).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }

        /// <summary>
        /// Deletes the project member.
        /// </summary>
        /// <param name="projectMemberId">The project member identifier.</param>
        /// <param name="requestOptions">Used to override any properties in the agent's WebApiOptions parameter. Request will fail if credentials found in WebApiOptions don't have sufficient permission rights.</param>
        public async Task DeleteProjectMemberAsync(int projectMemberId, RequestOptions requestOptions = null)
        {
            // The id goes in both the query string and the body, and the two must stay equal.
            string path = _config.BaseUrl + _basePath + "DeleteProjectMember" + "?projectMemberId=" + projectMemberId;
            var options = Merge(requestOptions);
            // The property name ProjectMemberId is the body field name; renaming it changes the
            // request.
            var request = new { ProjectMemberId = projectMemberId };

            try
            {
                // The response is awaited but not parsed; any failure surfaces only as an
                // exception from the send.
                await this.SendRequestObject(HttpMethod.Post, path, request, options, _json).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }
        /// <summary>
        /// Gets the given Project and all associated events and mileStones.
        /// </summary>
        /// <param name="projectId">The project identifier.</param>
        /// <param name="requestOptions">Used to override any properties in the agent's WebApiOptions parameter. Request will fail if credentials found in WebApiOptions don't have sufficient permission rights.</param>
        public async Task<Project> GetProjectAsync(int projectId, RequestOptions requestOptions = null)
        {
            // The id is passed only in the query string; the body below is null. The call is still
            // a POST, like every call in this agent, including reads.
            string path = _config.BaseUrl + _basePath + "GetProject" + "?projectId=" + projectId;
            var options = Merge(requestOptions);
            // A null body is sent on purpose, because the query string carries the only argument.
            object request = null;

            try
            {
                var response = await this.SendRequestObject(HttpMethod.Post, path, request, options, _json).ConfigureAwait(false);

                return await this.ParseResponse<Project>(response).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }

        /// <summary>
        /// Gets the project entity.
        /// </summary>
        /// <param name="projectEntityId">The project entity identifier.</param>
        /// <param name="requestOptions">Used to override any properties in the agent's WebApiOptions parameter. Request will fail if credentials found in WebApiOptions don't have sufficient permission rights.</param>
        public async Task<ProjectEntity> GetProjectEntityAsync(int projectEntityId, RequestOptions requestOptions = null)
        {
            // As with GetProjectAsync, the id goes only in the query string, with a null body.
            string path = _config.BaseUrl + _basePath + "GetProjectEntity" + "?projectEntityId=" + projectEntityId;
            var options = Merge(requestOptions);
            object request = null;

            try
            {
                var response = await this.SendRequestObject(HttpMethod.Post, path, request, options, _json).ConfigureAwait(false);

                return await this.ParseResponse<ProjectEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }

        /// <summary>
        /// Adds the project members into the project entity.
        /// </summary>
        /// <param name="projectEntityId">The project entity id.</param>
        /// <param name="projectMembers">The project members.</param>
        /// <param name="requestOptions">Used to override any properties in the agent's WebApiOptions parameter. Request will fail if credentials found in WebApiOptions don't have sufficient permission rights.</param>
        public async Task AddProjectMembersAsync(int projectEntityId, ProjectMember[] projectMembers, RequestOptions requestOptions = null)
        {
            string path = _config.BaseUrl + _basePath + "AddProjectMembers";
            var options = Merge(requestOptions);
            // Both the target entity id and the members travel in one request object. The array is
            // passed through as given, so null or empty is left to the server.
            var request = new Project_AddProjectMembersRequest { ProjectEntityId = projectEntityId, ProjectMembers = projectMembers };

            try
            {
                await this.SendRequestObject(HttpMethod.Post, path, request, options, _json).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }

        /// <summary>
        /// DeleteProjectMembers function is used to delete more then one Project Members.
        /// </summary>
        /// <param name="projectEntityId">The project entity id to which the project members belong.</param>
        /// <param name="memberIds">The project member identifier.</param>
        /// <param name="requestOptions">Used to override any properties in the agent's WebApiOptions parameter. Request will fail if credentials found in WebApiOptions don't have sufficient permission rights.</param>
        public async Task DeleteProjectMembersAsync(int projectEntityId, int[] memberIds, RequestOptions requestOptions = null)
        {
            string path = _config.BaseUrl + _basePath + "DeleteProjectMembers";
            var options = Merge(requestOptions);
            // The ids are sent together in one request, tied to projectEntityId.
            // DeleteProjectMemberByIdsAsync sends ids without a project id.
            var request = new Project_DeleteProjectMembersRequest { ProjectEntityId = projectEntityId, MemberIds = memberIds };

            try
            {
                await this.SendRequestObject(HttpMethod.Post, path, request, options, _json).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }

        /// <summary>
        /// Gets the project image.
        /// </summary>
        /// <param name="projectId">The project identifier.</param>
        /// <param name="returnContentType">Optional. Setting this value to "application/octet-stream" will return the raw image.</param>
        /// <param name="requestOptions">Used to override any properties in the agent's WebApiOptions parameter. Request will fail if credentials found in WebApiOptions don't have sufficient permission rights.</param>
        public async Task<byte[]> GetProjectImageAsync(int projectId, string returnContentType = "application/octet-stream", RequestOptions requestOptions = null)
        {
            string path = _config.BaseUrl + _basePath + "GetProjectImage";
            var options = Merge(requestOptions);
            var request = new Project_GetProjectImageRequest { ProjectId = projectId };

            try
            {
                // A null returnContentType falls back to _binary. The parameter already defaults
                // to "application/octet-stream", so the fallback is reached only when a caller
                // passes null explicitly. This is the only method that passes a content type other
                // than _json, and the value is passed through even though the request body is
                // still a Project_GetProjectImageRequest.
                var response = await this.SendRequestObject(HttpMethod.Post, path, request, options, returnContentType ?? _binary).ConfigureAwait(false);

                // The response is parsed as byte[] whichever content type was requested. Any other
                // value passed for returnContentType must still produce a response that
                // ParseResponse<byte[]> can read.
                return await this.ParseResponse<byte[]>(response).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }

        /// <summary>
        /// Sets the project image.
        /// </summary>
        /// <param name="projectId">The project identifier.</param>
        /// <param name="image">The image as a byte array.</param>
        /// <param name="requestOptions">Used to override any properties in the agent's WebApiOptions parameter. Request will fail if credentials found in WebApiOptions don't have sufficient permission rights.</param>
        public async Task SetProjectImageAsync(int projectId, byte[] image, RequestOptions requestOptions = null)
        {
            string path = _config.BaseUrl + _basePath + "SetProjectImage";
            var options = Merge(requestOptions);
            // The image bytes go inside the JSON request object and are sent with _json, unlike
            // GetProjectImageAsync, which may request a raw binary response.
            var request = new Project_SetProjectImageRequest { ProjectId = projectId, Image = image };

            try
            {
                await this.SendRequestObject(HttpMethod.Post, path, request, options, _json).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }

        /// <summary>
        /// This sends member ids alone, with no project id. It differs from
        /// DeleteProjectMembersAsync, which also names the owning project entity.
        /// </summary>
        public async Task DeleteProjectMemberByIdsAsync(int[] projectMemberIds, RequestOptions requestOptions = null)
        {
            string path = _config.BaseUrl + _basePath + "DeleteProjectMemberByIds";
            var options = Merge(requestOptions);
            var request = new Project_DeleteProjectMemberByIdsRequest { ProjectMemberIds = projectMemberIds };

            try
            {
                await this.SendRequestObject(HttpMethod.Post, path, request, options, _json).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }
        /// <summary>
        /// The name is sent as given; null or empty is not checked here.
        /// </summary>
        public async Task<DuplicateEntry[]> GetDuplicatesAsync(string name, RequestOptions requestOptions = null)
        {
            string path = _config.BaseUrl + _basePath + "GetDuplicates";
            var options = Merge(requestOptions);
            var request = new Project_GetDuplicatesRequest { Name = name };

            try
            {
                var response = await this.SendRequestObject(HttpMethod.Post, path, request, options, _json).ConfigureAwait(false);

                return await this.ParseResponse<DuplicateEntry[]>(response).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }
        /// <summary>
        /// The server's reply is parsed as an int. A body that cannot be read as an int makes
        /// ParseResponse fail, and Finally still runs.
        /// </summary>
        public async Task<int> CreateNewEntryAsync(DuplicateEntry duplicate, RequestOptions requestOptions = null)
        {
            string path = _config.BaseUrl + _basePath + "CreateNewEntry";
            var options = Merge(requestOptions);
            var request = new Project_CreateNewEntryRequest { Duplicate = duplicate };

            try
            {
                var response = await this.SendRequestObject(HttpMethod.Post, path, request, options, _json).ConfigureAwait(false);

                return await this.ParseResponse<int>(response).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }
        /// <summary>
        /// The whole rules array is sent in one request and nothing is returned.
        /// </summary>
        public async Task SetDuplicateRulesStatusAsync(DuplicateRule[] rules, RequestOptions requestOptions = null)
        {
            string path = _config.BaseUrl + _basePath + "SetDuplicateRulesStatus";
            var options = Merge(requestOptions);
            var request = new Project_SetDuplicateRulesStatusRequest { Rules = rules };

            try
            {
                await this.SendRequestObject(HttpMethod.Post, path, request, options, _json).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }
        /// <summary>
        /// A parameterless request object is still sent as the body, not null. This keeps the body
        /// an object where the endpoint expects one.
        /// </summary>
        public async Task<DuplicateRule[]> GetDuplicateRulesAsync(RequestOptions requestOptions = null)
        {
            string path = _config.BaseUrl + _basePath + "GetDuplicateRules";
            var options = Merge(requestOptions);
            var request = new Project_GetDuplicateRulesRequest();

            try
            {
                var response = await this.SendRequestObject(HttpMethod.Post, path, request, options, _json).ConfigureAwait(false);

                return await this.ParseResponse<DuplicateRule[]>(response).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }
        /// <summary>
        /// Argument order matters: sourceProjectId and destinationProjectId are both ints, so
        /// swapping them compiles but reverses the merge.
        /// </summary>
        public async Task MergeAsync(int sourceProjectId, int destinationProjectId, bool replaceEmptyFieldsOnDestination, RequestOptions requestOptions = null)
        {
            string path = _config.BaseUrl + _basePath + "Merge";
            var options = Merge(requestOptions);
            // replaceEmptyFieldsOnDestination is forwarded unchanged. How the server applies it is
            // not decided here.
            var request = new Project_MergeRequest { SourceProjectId = sourceProjectId, DestinationProjectId = destinationProjectId, ReplaceEmptyFieldsOnDestination = replaceEmptyFieldsOnDestination };

            try
            {
                await this.SendRequestObject(HttpMethod.Post, path, request, options, _json).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }
        /// <summary>
        /// contactId is sent alongside the number, although this is the project agent.
        /// </summary>
        public async Task<bool> IsNumberValidAsync(int contactId, string number, RequestOptions requestOptions = null)
        {
            string path = _config.BaseUrl + _basePath + "IsNumberValid";
            var options = Merge(requestOptions);
            var request = new Project_IsNumberValidRequest { ContactId = contactId, Number = number };

            try
            {
                var response = await this.SendRequestObject(HttpMethod.Post, path, request, options, _json).ConfigureAwait(false);

                return await this.ParseResponse<bool>(response).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }
        public async Task<bool> HasGuideAsync(int projectId, RequestOptions requestOptions = null)
        {
            string path = _config.BaseUrl + _basePath + "HasGuide";
            var options = Merge(requestOptions);
            var request = new Project_HasGuideRequest { ProjectId = projectId };

            try
            {
                var response = await this.SendRequestObject(HttpMethod.Post, path, request, options, _json).ConfigureAwait(false);

                return await this.ParseResponse<bool>(response).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }
        public async Task<Appointment> GetNextMilestoneAsync(int projectId, RequestOptions requestOptions = null)
        {
            string path = _config.BaseUrl + _basePath + "GetNextMilestone";
            var options = Merge(requestOptions);
            var request = new Project_GetNextMilestoneRequest { ProjectId = projectId };

            try
            {
                var response = await this.SendRequestObject(HttpMethod.Post, path, request, options, _json).ConfigureAwait(false);

                return await this.ParseResponse<Appointment>(response).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }
        /// <summary>
        /// The endpoint name is spelled with three p's. The path string must match the server's
        /// route exactly, so correcting the spelling here alone would change the URL called.
        /// </summary>
        public async Task<bool> OfferAutoNextStatusOnApppointmentCompletedAsync(int appointmentId, RequestOptions requestOptions = null)
        {
            string path = _config.BaseUrl + _basePath + "OfferAutoNextStatusOnApppointmentCompleted";
            var options = Merge(requestOptions);
            var request = new Project_OfferAutoNextStatusOnApppointmentCompletedRequest { AppointmentId = appointmentId };

            try
            {
                var response = await this.SendRequestObject(HttpMethod.Post, path, request, options, _json).ConfigureAwait(false);

                return await this.ParseResponse<bool>(response).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }
        /// <summary>
        /// The result is parsed as an int. No mapping to a status type is done here.
        /// </summary>
        public async Task<int> GetNextProjectStatusAsync(int projectId, RequestOptions requestOptions = null)
        {
            string path = _config.BaseUrl + _basePath + "GetNextProjectStatus";
            var options = Merge(requestOptions);
            var request = new Project_GetNextProjectStatusRequest { ProjectId = projectId };

            try
            {
                var response = await this.SendRequestObject(HttpMethod.Post, path, request, options, _json).ConfigureAwait(false);

                return await this.ParseResponse<int>(response).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }
        public async Task<bool> HasGuideActivitiesAsync(int projectId, RequestOptions requestOptions = null)
        {
            string path = _config.BaseUrl + _basePath + "HasGuideActivities";
            var options = Merge(requestOptions);
            var request = new Project_HasGuideActivitiesRequest { ProjectId = projectId };

            try
            {
                var response = await this.SendRequestObject(HttpMethod.Post, path, request, options, _json).ConfigureAwait(false);

                return await this.ParseResponse<bool>(response).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }

        /// <summary>
        /// Ensures that all required fields are filled in and that no fields contain invalid values. The validation done in this function is exactly the same as Sosync does. Errors is returned in a map where the key is the field and the value the error message.
        /// </summary>
        /// <param name="projectEntity">The project entity.</param>
        /// <param name="requestOptions">Used to override any properties in the agent's WebApiOptions parameter. Request will fail if credentials found in WebApiOptions don't have sufficient permission rights.</param>
        public async Task<StringDictionary> ValidateProjectEntityAsync(ProjectEntity projectEntity, RequestOptions requestOptions = null)
        {
            // The result is a map from field name to error message, as described above.
            // ParseResponse<StringDictionary> must be able to read the server's map into that
            // type.
            string path = _config.BaseUrl + _basePath + "ValidateProjectEntity";
            var options = Merge(requestOptions);
            // The entity is wrapped in a request object here, while SaveProjectEntityAsync sends
            // it unwrapped. The two endpoints do not share a body shape.
            var request = new Project_ValidateProjectEntityRequest { ProjectEntity = projectEntity };

            try
            {
                var response = await this.SendRequestObject(HttpMethod.Post, path, request, options, _json).ConfigureAwait(false);

                return await this.ParseResponse<StringDictionary>(response).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }
        public async Task<ProjectEvent> GetProjectEventAsync(int projectEventId, RequestOptions requestOptions = null)
        {
            // The id goes only in the query string, with a null request body.
            string path = _config.BaseUrl + _basePath + "GetProjectEvent" + "?projectEventId=" + projectEventId;
            var options = Merge(requestOptions);
            object request = null;

            try
            {
                var response = await this.SendRequestObject(HttpMethod.Post, path, request, options, _json).ConfigureAwait(false);

                return await this.ParseResponse<ProjectEvent>(response).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }
        /// <summary>
        /// Both ids travel in one request object. Their order in the signature is projectId then
        /// personId, and both are ints, so a swap compiles silently.
        /// </summary>
        public async Task<ProjectEvent> GetProjectEventOnPersonAsync(int projectId, int personId, RequestOptions requestOptions = null)
        {
            string path = _config.BaseUrl + _basePath + "GetProjectEventOnPerson";
            var options = Merge(requestOptions);
            var request = new Project_GetProjectEventOnPersonRequest { ProjectId = projectId, PersonId = personId };

            try
            {
                var response = await this.SendRequestObject(HttpMethod.Post, path, request, options, _json).ConfigureAwait(false);

                return await this.ParseResponse<ProjectEvent>(response).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }
        public async Task<ProjectEventEntity> GetProjectEventEntityAsync(int projectEventEntityId, RequestOptions requestOptions = null)
        {
            // The id goes only in the query string, with a null request body.
            string path = _config.BaseUrl + _basePath + "GetProjectEventEntity" + "?projectEventEntityId=" + projectEventEntityId;
            var options = Merge(requestOptions);
            object request = null;

            try
            {
                var response = await this.SendRequestObject(HttpMethod.Post, path, request, options, _json).ConfigureAwait(false);

                return await this.ParseResponse<ProjectEventEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }
        /// <summary>
        /// The lookup is by project id, not by event entity id, and goes in the body rather than
        /// the query string, unlike GetProjectEventEntityAsync.
        /// </summary>
        public async Task<ProjectEventEntity> GetProjectEventEntityFromProjectIdAsync(int projectId, RequestOptions requestOptions = null)
        {
            string path = _config.BaseUrl + _basePath + "GetProjectEventEntityFromProjectId";
            var options = Merge(requestOptions);
            var request = new Project_GetProjectEventEntityFromProjectIdRequest { ProjectId = projectId };

            try
            {
                var response = await this.SendRequestObject(HttpMethod.Post, path, request, options, _json).ConfigureAwait(false);

                return await this.ParseResponse<ProjectEventEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }
        /// <summary>
        /// Deletes the project event entity attached to the Project object identified by the projectId parameter.
        /// </summary>
        /// <param name="projectId">The project identifier.</param>
        /// <param name="requestOptions">Used to override any properties in the agent's WebApiOptions parameter. Request will fail if credentials found in WebApiOptions don't have sufficient permission rights.</param>
        public async Task DeleteProjectEventEntityFromProjectIdAsync(int projectId, RequestOptions requestOptions = null)
        {
            // The project id is in the body; no event entity id is needed, because the event is
            // found through the project.
            string path = _config.BaseUrl + _basePath + "DeleteProjectEventEntityFromProjectId";
            var options = Merge(requestOptions);
            var request = new Project_DeleteProjectEventEntityFromProjectIdRequest { ProjectId = projectId };

            try
            {
                await this.SendRequestObject(HttpMethod.Post, path, request, options, _json).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }
        public async Task<ProjectEvent[]> GetProjectEventListAsync(int[] projectEventIds, RequestOptions requestOptions = null)
        {
            string path = _config.BaseUrl + _basePath + "GetProjectEventList";
            var options = Merge(requestOptions);
            // The id array itself is the request body, not wrapped in a request object. It is sent
            // as a bare array rather than an object with a named property. Wrapping it would
            // change the body shape the endpoint receives. A null array is passed through as a
            // null body.
            var request = projectEventIds;

            try
            {
                var response = await this.SendRequestObject(HttpMethod.Post, path, request, options, _json).ConfigureAwait(false);

                return await this.ParseResponse<ProjectEvent[]>(response).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }
        /// <summary>
        /// Gets a list of all the Project Events the current associate is connected to.
        /// </summary>
        /// <param name="requestOptions">Used to override any properties in the agent's WebApiOptions parameter. Request will fail if credentials found in WebApiOptions don't have sufficient permission rights.</param>
        public async Task<ProjectEvent[]> GetMyProjectEventsAsync(RequestOptions requestOptions = null)
        {
            string path = _config.BaseUrl + _basePath + "GetMyProjectEvents";
            var options = Merge(requestOptions);
            // An empty request object is sent rather than a null body.
            var request = new Project_GetMyProjectEventsRequest();

            try
            {
                var response = await this.SendRequestObject(HttpMethod.Post, path, request, options, _json).ConfigureAwait(false);

                return await this.ParseResponse<ProjectEvent[]>(response).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }
        /// <summary>
        /// Gets a list of all the Project Events the specified person is connected to.
        /// </summary>
        /// <param name="personId">The person identifier.</param>
        /// <param name="requestOptions">Used to override any properties in the agent's WebApiOptions parameter. Request will fail if credentials found in WebApiOptions don't have sufficient permission rights.</param>
        public async Task<ProjectEvent[]> GetProjectEventsOnPersonAsync(int personId, RequestOptions requestOptions = null)
        {
            string path = _config.BaseUrl + _basePath + "GetProjectEventsOnPerson";
            var options = Merge(requestOptions);
            var request = new Project_GetProjectEventsOnPersonRequest { PersonId = personId };

            try
            {
                var response = await this.SendRequestObject(HttpMethod.Post, path, request, options, _json).ConfigureAwait(false);

                return await this.ParseResponse<ProjectEvent[]>(response).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }
        public async Task<Project[]> GetProjectListAsync(int[] projectIds, RequestOptions requestOptions = null)
        {
            string path = _config.BaseUrl + _basePath + "GetProjectList";
            var options = Merge(requestOptions);
            // The body is the bare projectIds array, as in GetProjectEventListAsync.
            // GetPublishedProjectsAsync sends its ids wrapped in
            // Project_GetPublishedProjectsRequest, so the two list calls do not share a body
            // shape.
            var request = projectIds;

            try
            {
                var response = await this.SendRequestObject(HttpMethod.Post, path, request, options, _json).ConfigureAwait(false);

                return await this.ParseResponse<Project[]>(response).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }
        /// <summary>
        /// Gets a list of all projects the current user is manager or member of.
        /// </summary>
        /// <param name="includeMemberProjects">If true, includes projects the current user is member in, as well as the default.</param>
        /// <param name="requestOptions">Used to override any properties in the agent's WebApiOptions parameter. Request will fail if credentials found in WebApiOptions don't have sufficient permission rights.</param>
        public async Task<Project[]> GetMyProjectsAsync(bool includeMemberProjects, RequestOptions requestOptions = null)
        {
            string path = _config.BaseUrl + _basePath + "GetMyProjects";
            var options = Merge(requestOptions);
            // The flag is forwarded unchanged inside the request object.
            var request = new Project_GetMyProjectsRequest { IncludeMemberProjects = includeMemberProjects };

            try
            {
                var response = await this.SendRequestObject(HttpMethod.Post, path, request, options, _json).ConfigureAwait(false);

                return await this.ParseResponse<Project[]>(response).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }

        /// <summary>
        /// Gets all of the current associate's member projects.
        /// </summary>
        /// <param name="requestOptions">Used to override any properties in the agent's WebApiOptions parameter. Request will fail if credentials found in WebApiOptions don't have sufficient permission rights.</param>
        public async Task<Project[]> GetMyMemberProjectsAsync(RequestOptions requestOptions = null)
        {
            string path = _config.BaseUrl + _basePath + "GetMyMemberProjects";
            var options = Merge(requestOptions);
            // An empty request object is sent rather than a null body.
            var request = new Project_GetMyMemberProjectsRequest();

            try
            {
                var response = await this.SendRequestObject(HttpMethod.Post, path, request, options, _json).ConfigureAwait(false);

                return await this.ParseResponse<Project[]>(response).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }
        public async Task<Project[]> GetProjectsFromPersonAsync(int personId, RequestOptions requestOptions = null)
        {
            string path = _config.BaseUrl + _basePath + "GetProjectsFromPerson";
            var options = Merge(requestOptions);
            var request = new Project_GetProjectsFromPersonRequest { PersonId = personId };

            try
            {
                var response = await this.SendRequestObject(HttpMethod.Post, path, request, options, _json).ConfigureAwait(false);

                return await this.ParseResponse<Project[]>(response).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }
        public async Task<Project[]> GetProjectsFromContactAsync(int contactId, RequestOptions requestOptions = null)
        {
            string path = _config.BaseUrl + _basePath + "GetProjectsFromContact";
            var options = Merge(requestOptions);
            var request = new Project_GetProjectsFromContactRequest { ContactId = contactId };

            try
            {
                var response = await this.SendRequestObject(HttpMethod.Post, path, request, options, _json).ConfigureAwait(false);

                return await this.ParseResponse<Project[]>(response).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }
        public async Task<Project> GetPublishedProjectAsync(int projectId, RequestOptions requestOptions = null)
        {
            string path = _config.BaseUrl + _basePath + "GetPublishedProject";
            var options = Merge(requestOptions);
            var request = new Project_GetPublishedProjectRequest { ProjectId = projectId };

            try
            {
                var response = await this.SendRequestObject(HttpMethod.Post, path, request, options, _json).ConfigureAwait(false);

                return await this.ParseResponse<Project>(response).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }
        public async Task<Project[]> GetPublishedProjectsAsync(int[] projectIds, RequestOptions requestOptions = null)
        {
            string path = _config.BaseUrl + _basePath + "GetPublishedProjects";
            var options = Merge(requestOptions);
            // The ids are wrapped in a request object here, unlike GetProjectListAsync, which
            // sends a bare array.
            var request = new Project_GetPublishedProjectsRequest { ProjectIds = projectIds };

            try
            {
                var response = await this.SendRequestObject(HttpMethod.Post, path, request, options, _json).ConfigureAwait(false);

                return await this.ParseResponse<Project[]>(response).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }

        /// <summary>
        /// Gets all the Published Projects that the current user has access to.
        /// </summary>
        /// <param name="requestOptions">Used to override any properties in the agent's WebApiOptions parameter. Request will fail if credentials found in WebApiOptions don't have sufficient permission rights.</param>
        public async Task<Project[]> GetMyPublishedProjectsAsync(RequestOptions requestOptions = null)
        {
            string path = _config.BaseUrl + _basePath + "GetMyPublishedProjects";
            var options = Merge(requestOptions);
            // An empty request object is sent rather than a null body.
            var request = new Project_GetMyPublishedProjectsRequest();

            try
            {
                var response = await this.SendRequestObject(HttpMethod.Post, path, request, options, _json).ConfigureAwait(false);

                return await this.ParseResponse<Project[]>(response).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }

        /// <summary>
        /// Gets all the Published projects that the specified person is connected to.
        /// </summary>
        /// <param name="personId">The person identifier.</param>
        /// <param name="requestOptions">Used to override any properties in the agent's WebApiOptions parameter. Request will fail if credentials found in WebApiOptions don't have sufficient permission rights.</param>
        public async Task<Project[]> GetPublishedProjectsOnPersonIdAsync(int personId, RequestOptions requestOptions = null)
        {
            string path = _config.BaseUrl + _basePath + "GetPublishedProjectsOnPersonId";
            var options = Merge(requestOptions);
            var request = new Project_GetPublishedProjectsOnPersonIdRequest { PersonId = personId };

            try
            {
                var response = await this.SendRequestObject(HttpMethod.Post, path, request, options, _json).ConfigureAwait(false);

                return await this.ParseResponse<Project[]>(response).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }
        public async Task<ProjectMember> GetProjectMemberAsync(int projectMemberId, RequestOptions requestOptions = null)
        {
            // The id goes only in the query string, with a null request body.
            string path = _config.BaseUrl + _basePath + "GetProjectMember" + "?projectMemberId=" + projectMemberId;
            var options = Merge(requestOptions);
            object request = null;

            try
            {
                var response = await this.SendRequestObject(HttpMethod.Post, path, request, options, _json).ConfigureAwait(false);

                return await this.ParseResponse<ProjectMember>(response).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }
        public async Task<ProjectMember[]> GetProjectMembersAsync(int projectId, RequestOptions requestOptions = null)
        {
            string path = _config.BaseUrl + _basePath + "GetProjectMembers";
            var options = Merge(requestOptions);
            var request = new Project_GetProjectMembersRequest { ProjectId = projectId };

            try
            {
                var response = await this.SendRequestObject(HttpMethod.Post, path, request, options, _json).ConfigureAwait(false);

                return await this.ParseResponse<ProjectMember[]>(response).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }
        /// <summary>
        /// The member is wrapped in Project_UpdateProjectMemberRequest, unlike
        /// SaveProjectMemberAsync, which sends it bare. The returned member is a new object from
        /// the response.
        /// </summary>
        public async Task<ProjectMember> UpdateProjectMemberAsync(ProjectMember projectMember, RequestOptions requestOptions = null)
        {
            string path = _config.BaseUrl + _basePath + "UpdateProjectMember";
            var options = Merge(requestOptions);
            var request = new Project_UpdateProjectMemberRequest { ProjectMember = projectMember };

            try
            {
                var response = await this.SendRequestObject(HttpMethod.Post, path, request, options, _json).ConfigureAwait(false);

                return await this.ParseResponse<ProjectMember>(response).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }
        public async Task<ProjectMember[]> GetProjectMembersByIdAsync(int[] projectMemberIds, RequestOptions requestOptions = null)
        {
            string path = _config.BaseUrl + _basePath + "GetProjectMembersById";
            var options = Merge(requestOptions);
            var request = new Project_GetProjectMembersByIdRequest { ProjectMemberIds = projectMemberIds };

            try
            {
                var response = await this.SendRequestObject(HttpMethod.Post, path, request, options, _json).ConfigureAwait(false);

                return await this.ParseResponse<ProjectMember[]>(response).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }
        /// <summary>
        /// One roleId and one comment are applied across all the listed member ids in a single
        /// request. Nothing is returned, so the response body is not read.
        /// </summary>
        public async Task SaveProjectMembersFunctionAndCommentAsync(int[] projectMemberIds, int roleId, string comment, RequestOptions requestOptions = null)
        {
            string path = _config.BaseUrl + _basePath + "SaveProjectMembersFunctionAndComment";
            var options = Merge(requestOptions);
            // The ids array and comment are passed through as given; null or empty values are not
            // checked here.
            var request = new Project_SaveProjectMembersFunctionAndCommentRequest { ProjectMemberIds = projectMemberIds, RoleId = roleId, Comment = comment };

            try
            {
                await this.SendRequestObject(HttpMethod.Post, path, request, options, _json).ConfigureAwait(false);
            }
            finally
            {
                this.Finally(requestOptions);
            }
        }
    }
}
