using ZenreTix.WebApi.Data;
using System.Threading.Tasks;

namespace ZenreTix.WebApi.Agents
{
    /// <summary>
    /// Sentry service agent
    /// </summary>
    public class SentryAgent : AgentBase, ISentryAgent
    {
        /// <summary>
        /// Relative to _config.BaseUrl. Every method appends its action name here, so the URL is
        /// always BaseUrl + this path + action, and this value must keep its trailing slash.
        /// </summary>
        private string _basePath = "v1/Agents/Sentry/";

        /// <summary>
        /// Initializes an instance of the SentryAgent with relative path to ZenreTix.WebApi service.
        ///  To enable calling Sentry service you need to create oAuth security client application and add `Sentry` to `Required Resource Owner Scopes`.
        ///  Then pass your `Org` and `Token` in the constructor.
        /// </summary>
        /// <param name="httpClient"></param>
        public SentryAgent(System.Net.Http.HttpClient httpClient) : base("", httpClient) { }

        /// <summary>
        /// Initializes an instance of the SentryAgent
        ///  To enable calling Sentry service you need to create oAuth security client application and add `Sentry` to `Required Resource Owner Scopes`.
        ///  Then pass your `Org` and `Token` in the constructor.
        /// </summary>
        /// <param name="options">Api configuration options</param>
        /// <param name="httpClient">In case you don't pass HttpClient it will be created automatically</param>
        public SentryAgent(WebApiOptions options, System.Net.Http.HttpClient httpClient = null) : base(options, httpClient) { }
        /// <summary>
        /// Gets the TableRight for a new record in the table identified by the tablename.
        /// </summary>
        /// <param name="tableName">A string representing the name of the database table. This is case sensitive.</param> 
        public async Task<TableRight> GetNewTableRightAsync(string tableName, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetNewTableRight";

            // The merged options are used for the send. Finally still receives the caller's
            // original requestOptions, which may be null.
            var requestOpts = Merge(requestOptions);

            // A request object is built even when only one value goes out, so the service receives
            // a JSON body with named properties and not a bare value.
            var input = new Sentry_GetNewTableRightRequest();

            // Passed through as given. Table names are case sensitive on the server, so no
            // trimming or case folding is done here.
            input.TableName = tableName;

            try {
                // Every call is a POST, even for reads, because the parameters travel in the JSON
                // body.
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, input, requestOpts, _json).ConfigureAwait(false);

                // HTTP okay
                return await ParseResponse<TableRight>(response).ConfigureAwait(false);
            } finally {
                // This runs whether the send or the parse succeeded or threw, so any per-call
                // cleanup tied to requestOptions always happens.
                Finally(requestOptions);
            }

        }

        /// <summary>
        /// Gets a TableRight for a record in the database table identified by the TableName parameter, taking the identified contact group and contact associate into consideration regarding  ownership of the record.
        /// </summary>
        /// <param name="tableName">A string representing the name of the database table. This is case sensitive.</param> 
        /// <param name="contactGroupId">&lt;no documentation&gt;</param> 
        /// <param name="contactAssociateId">&lt;no documentation&gt;</param> 
        public async Task<TableRight> GetTableRightByOwnershipAsync(string tableName, int contactGroupId, int contactAssociateId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetTableRightByOwnership";

            var requestOpts = Merge(requestOptions);

            var input = new Sentry_GetTableRightByOwnershipRequest();

            input.TableName = tableName;

            // Both ids go to the server unchecked, and zero is sent as is. The server uses them to
            // decide ownership of the record.
            input.ContactGroupId = contactGroupId;

            input.ContactAssociateId = contactAssociateId;

            try {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, input, requestOpts, _json).ConfigureAwait(false);

                // HTTP okay
                return await ParseResponse<TableRight>(response).ConfigureAwait(false);
            } finally {
                Finally(requestOptions);
            }

        }

        /// <summary>
        /// Gets an array of strings representing the current associate&#x27;s function rights.
        /// </summary>
        public async Task<string[]> GetFunctionRightsAsync(RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetFunctionRights";

            var requestOpts = Merge(requestOptions);

            // This request type carries no fields. It is still sent, so the call has the same
            // shape as the others.
            var input = new Sentry_GetFunctionRightsRequest();

            try {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, input, requestOpts, _json).ConfigureAwait(false);

                // HTTP okay
                return await ParseResponse<string[]>(response).ConfigureAwait(false);
            } finally {
                Finally(requestOptions);
            }

        }

        /// <summary>
        /// Gets a boolean value representing whether the current user have access to a specific function right.
        /// </summary>
        /// <param name="functionRight">A string value representing the function right to check.</param> 
        public async Task<bool> HasFunctionRightAsync(string functionRight, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "HasFunctionRight";

            var requestOpts = Merge(requestOptions);

            var input = new Sentry_HasFunctionRightRequest();

            input.FunctionRight = functionRight;

            try {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, input, requestOpts, _json).ConfigureAwait(false);

                // HTTP okay
                return await ParseResponse<bool>(response).ConfigureAwait(false);
            } finally {
                Finally(requestOptions);
            }

        }

        /// <summary>
        /// Gets a boolean value representing whether the current user have access to create an appointment in the identified associates&#x27; diaries.
        /// </summary>
        /// <param name="associateIds">&lt;no documentation&gt;</param> 
        public async Task<bool> CanCreateAppointmentInAssociateDiariesAsync(int[] associateIds, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "CanCreateAppointmentInAssociateDiaries";

            var requestOpts = Merge(requestOptions);

            var input = new Sentry_CanCreateAppointmentInAssociateDiariesRequest();

            // The array is sent exactly as given. A null or empty array is not handled here, and
            // what it means is left to the server.
            input.AssociateIds = associateIds;

            try {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, input, requestOpts, _json).ConfigureAwait(false);

                // HTTP okay
                return await ParseResponse<bool>(response).ConfigureAwait(false);
            } finally {
                Finally(requestOptions);
            }

        }

        /// <summary>
        /// Gets a boolean value representing whether the current user have access to create an appointment in all diaries.
        /// </summary>
        public async Task<bool> CanCreateAppointmentInAllDiariesAsync(RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "CanCreateAppointmentInAllDiaries";

            var requestOpts = Merge(requestOptions);

            // This request type is also empty. The answer depends only on the signed-in user, so
            // no parameters are needed.
            var input = new Sentry_CanCreateAppointmentInAllDiariesRequest();

            try {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, input, requestOpts, _json).ConfigureAwait(false);

                // HTTP okay
                return await ParseResponse<bool>(response).ConfigureAwait(false);
            } finally {
                Finally(requestOptions);
            }

        }

        /// <summary>
        /// Gets the TableRight for a new record in the table identified by the tablename representing the owner of the record.
        /// </summary>
        /// <param name="tableName">A string representing the name of the database table. This is case sensitive.</param> 
        /// <param name="contactId">&lt;no documentation&gt;</param> 
        public async Task<TableRight> GetTableRightByContactOwnershipAsync(string tableName, int contactId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetTableRightByContactOwnership";

            var requestOpts = Merge(requestOptions);

            var input = new Sentry_GetTableRightByContactOwnershipRequest();

            input.TableName = tableName;

            // Only a contact id is sent, unlike GetTableRightByOwnershipAsync, which sends both a
            // contact group id and an associate id.
            input.ContactId = contactId;

            try {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, input, requestOpts, _json).ConfigureAwait(false);

                // HTTP okay
                return await ParseResponse<TableRight>(response).ConfigureAwait(false);
            } finally {
                Finally(requestOptions);
            }

        }
    }
}
