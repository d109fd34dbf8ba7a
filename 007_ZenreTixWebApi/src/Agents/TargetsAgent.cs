using ZenreTix.WebApi.Data;
using System.Threading.Tasks;

namespace ZenreTix.WebApi.Agents
{
    /// <summary>
    /// Targets service agent
    /// </summary>
    public class TargetsAgent : AgentBase, ITargetsAgent
    {
        /// <summary>
        /// Like the Sentry path, it must end with a slash, because action names and query strings
        /// are appended directly after it.
        /// </summary>
        private string _basePath = "v1/Agents/Targets/";

        /// <summary>
        /// Initializes an instance of the TargetsAgent with relative path to ZenreTix.WebApi service.
        ///  To enable calling Targets service you need to create oAuth security client application and add `Targets` to `Required Resource Owner Scopes`.
        ///  Then pass your `Org` and `Token` in the constructor.
        /// </summary>
        /// <param name="httpClient"></param>
        public TargetsAgent(System.Net.Http.HttpClient httpClient) : base("", httpClient) { }

        /// <summary>
        /// Initializes an instance of the TargetsAgent
        ///  To enable calling Targets service you need to create oAuth security client application and add `Targets` to `Required Resource Owner Scopes`.
        ///  Then pass your `Org` and `Token` in the constructor.
        /// </summary>
        /// <param name="options">Api configuration options</param>
        /// <param name="httpClient">In case you don't pass HttpClient it will be created automatically</param>
        public TargetsAgent(WebApiOptions options, System.Net.Http.HttpClient httpClient = null) : base(options, httpClient) { }
        /// <summary>
        /// Creates a standard TargetAssignment with default values, so the administrator can save immediately.
        /// </summary>
        public async Task<TargetAssignment> CreateDefaultTargetAssignmentAsync(RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "CreateDefaultTargetAssignment";

            var requestOpts = Merge(requestOptions);

            try {
                // A null body is passed, so the server builds the default object from nothing. The
                // result is not saved until SaveTargetGroupAsync is called.
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, null, requestOpts, _json).ConfigureAwait(false);

                // HTTP okay
                return await ParseResponse<TargetAssignment>(response).ConfigureAwait(false);
            } finally {
                Finally(requestOptions);
            }

        }

        /// <summary>
        /// Creates a standard TargetGroup with default values, so the administrator can save immediately.
        /// </summary>
        public async Task<TargetGroup> CreateDefaultTargetGroupAsync(RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "CreateDefaultTargetGroup";

            var requestOpts = Merge(requestOptions);

            try {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, null, requestOpts, _json).ConfigureAwait(false);

                // HTTP okay
                return await ParseResponse<TargetGroup>(response).ConfigureAwait(false);
            } finally {
                Finally(requestOptions);
            }

        }

        /// <summary>
        /// Saves or updated a TargetGroup. If AssignmentIndex is set to a valid TargetAssignment, that assignment is either, added to the group or updated.
        ///  The boolean ReturnSavedObject defines if the saved or updated group is returned.
        /// </summary>
        public async Task<TargetGroup> SaveTargetGroupAsync(TargetGroup targetGroup, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SaveTargetGroup";

            var requestOpts = Merge(requestOptions);

            try {
                // The whole group object is sent as the body. What comes back follows the group's
                // ReturnSavedObject flag, so the parsed result may not contain the saved group.
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, targetGroup, requestOpts, _json).ConfigureAwait(false);

                // HTTP okay
                return await ParseResponse<TargetGroup>(response).ConfigureAwait(false);
            } finally {
                Finally(requestOptions);
            }

        }

        /// <summary>
        /// Deletes a TargetGroup.
        /// </summary>
        public async Task DeleteTargetGroupAsync(int targetGroupId, RequestOptions requestOptions = null)
        {
            // The id goes in the query string and also in the body (see the next step). Both must
            // carry the same value.
            var url = _config.BaseUrl + _basePath + "DeleteTargetGroup?targetGroupId=" + targetGroupId.ToString() + "";

            var requestOpts = Merge(requestOptions);

            // The id is wrapped in ValueWrapper to form the body. The query-string copy above
            // is kept in step with it.
            var input = new ValueWrapper<int>(targetGroupId);

            try {
                // The response is not parsed. A successful delete returns nothing to the caller,
                // and only a failed send surfaces as an exception.
                await SendRequestObject(System.Net.Http.HttpMethod.Post, url, input, requestOpts, _json).ConfigureAwait(false);
            } finally {
                Finally(requestOptions);
            }

        }

        /// <summary>
        /// Gets a target group identified by the parameter TargetGroupId. If the TargetGroupId is 0 or not identifying a valid group, null will be returned.
        /// </summary>
        public async Task<TargetGroup> GetTargetGroupAsync(int targetGroupId, RequestOptions requestOptions = null)
        {
            // For this read, the id travels only in the query string. Zero is sent like any other
            // value, and the server answers with null.
            var url = _config.BaseUrl + _basePath + "GetTargetGroup?targetGroupId=" + targetGroupId.ToString() + "";

            var requestOpts = Merge(requestOptions);

            // Typed as object so that a null body can be passed to SendRequestObject.
            object input = null;

            try {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, input, requestOpts, _json).ConfigureAwait(false);

                // HTTP okay
                return await ParseResponse<TargetGroup>(response).ConfigureAwait(false);
            } finally {
                Finally(requestOptions);
            }

        }

        /// <summary>
        /// Gets the last active average or sum TargetGroup for a specific year and entity.
        /// </summary>
        /// <param name="targetYear">An integer representing the target year to get.</param> 
        /// <param name="entityType">A TargetEntityType specifying the entity to search group for.</param> 
        public async Task<TargetGroup> GetTargetGroupForYearAsync(int targetYear, TargetEntityType entityType, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetTargetGroupForYear";

            var requestOpts = Merge(requestOptions);

            var input = new Targets_GetTargetGroupForYearRequest();

            input.TargetYear = targetYear;

            // The entity type is part of the lookup key together with the year. The same year with
            // a different entity type can return a different group, or none.
            input.EntityType = entityType;

            try {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, input, requestOpts, _json).ConfigureAwait(false);

                // HTTP okay
                return await ParseResponse<TargetGroup>(response).ConfigureAwait(false);
            } finally {
                Finally(requestOptions);
            }

        }
    }
}
