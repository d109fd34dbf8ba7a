#pragma warning disable

//------------------------------------------------------------------------------
// Auto genererated file.
//------------------------------------------------------------------------------ 

// Using statements.
using System;
using System.Threading.Tasks;
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Http.Headers;

namespace ZenreTix.WebApi.Agents
{
    using System;
    
    
    /// <summary>
    /// Provides the logic to send and receive information related to the   UserDefinedFieldInfo entity.
    /// </summary>
    public class UserDefinedFieldInfoAgent : AgentBase, IUserDefinedFieldInfoAgent
    {
        /// <summary>
        /// Every action path is this prefix plus the action name, so the trailing slash must stay.
        /// Without it the name would run straight into "UserDefinedFieldInfo" and form a different
        /// route.
        /// </summary>
        private string _basePath = "v1/Agents/UserDefinedFieldInfo/";
        
        /// <summary>
        ///  Initializes a new instance of the UserDefinedFieldInfoAgent without options, without configuration, just a
        ///  simple HttpClient. Appropriate for internal tools.
        /// </summary>
        public UserDefinedFieldInfoAgent (HttpClient httpClient) : base("",httpClient)
        {
        }

        /// <summary>
        ///  Initializes a new instance of the UserDefinedFieldInfoAgent
        /// </summary>
        /// <param name="options">Options used to configure the agent</param>
        /// <param name="httpClient">
        ///  Optional HttpClient, if you need to supply a custom client for proxy or certificate configuration.
        /// </param>
        public UserDefinedFieldInfoAgent (WebApiOptions options, HttpClient httpClient = null) : base(options, httpClient)
        {
        }

        /// <summary>
        /// Send a request to the remote API. Calls the services ascync.
        ///  Will execute a request to the remote API, and deserial the response .
        /// Mandatory parameters : None.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.UserDefinedFieldInfo> CreateDefaultUserDefinedFieldInfoAsync (RequestOptions requestOptions = null)
        {
            // BaseUrl, the prefix and the action name are joined with no separator added. With a
            // BaseUrl of "X/", this gives
            // "X/v1/Agents/UserDefinedFieldInfo/CreateDefaultUserDefinedFieldInfo", so BaseUrl
            // must supply its own trailing slash.
            var path = _config.BaseUrl + _basePath + @"CreateDefaultUserDefinedFieldInfo";
            // Merge runs before the try block. If it throws, Finally is never reached for this
            // call.
            var merged = Merge(requestOptions);

            try
            {
                // The request has no body, so the endpoint takes nothing from the caller and only
                // returns a new default definition.
                var response = await SendRequestObject(HttpMethod.Post, path, null, merged, _json).ConfigureAwait(false);
                // ConfigureAwait(false) lets the rest of the method run without returning to the
                // caller's synchronization context. Without it, callers that block on the task
                // from a UI or classic ASP.NET context can deadlock.
                return await ParseResponse<ZenreTix.WebApi.Data.UserDefinedFieldInfo>(response).ConfigureAwait(false);
            }
            finally      
            {
                // This gets the caller's requestOptions, not the merged copy. It runs whether
                // sending or parsing succeeds or throws, so any cleanup it does also happens on
                // failure.
                Finally(requestOptions);
            }
        }
        /// <summary>
        /// Send a request to the remote API. Calls the services ascync.
        ///  Will execute a request to the remote API, and deserial the response .
        /// Mandatory parameters : None.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.UserDefinedFieldInfo> SaveUserDefinedFieldInfoAsync (ZenreTix.WebApi.Data.UserDefinedFieldInfo userDefinedFieldInfo, RequestOptions requestOptions = null)
        {
            var path = _config.BaseUrl + _basePath + @"SaveUserDefinedFieldInfo";
            var merged = Merge(requestOptions);

            try
            {
                // The whole definition goes as the body, and the server's stored version comes
                // back. Callers should keep the returned object rather than the one they sent.
                var response = await SendRequestObject(HttpMethod.Post, path, userDefinedFieldInfo, merged, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.UserDefinedFieldInfo>(response).ConfigureAwait(false);
            }
            finally      
            {
                Finally(requestOptions);
            }
        }
        /// <summary>
        /// Send a request to the remote API. Calls the services ascync.
        ///  Will execute a request to the remote API without parsing the response.
        /// Mandatory parameters : None.
        /// </summary>
        public async Task DeleteUserDefinedFieldInfoAsync (int userDefinedFieldInfoId, RequestOptions requestOptions = null)
        {
            // The id goes into the query string and is also sent as the body just below, so both
            // carry the same value. An int needs no URL escaping here.
            var path = _config.BaseUrl + _basePath + @"DeleteUserDefinedFieldInfo?userDefinedFieldInfoId=" + userDefinedFieldInfoId;
            var merged = Merge(requestOptions);
                // The id is wrapped in an inline resource rather than sent as a bare number, so
                // the body is an object.
                var body = new ValueWrapper<int>(userDefinedFieldInfoId);

            try
            {
                // The response is assigned but never parsed. Nothing from the server's reply
                // reaches the caller, and only a failure raised inside SendRequestObject would
                // surface.
                var response = await SendRequestObject(HttpMethod.Post, path, body, merged, _json).ConfigureAwait(false);
            }
            finally      
            {
                Finally(requestOptions);
            }
        }
        /// <summary>
        /// Send a request to the remote API. Calls the services ascync.
        ///  Will execute a request to the remote API, and deserial the response .
        /// Mandatory parameters : None.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.FieldInfoBase[]> GetCustomFieldInfoListAsync (String tableName, bool includeStandard, RequestOptions requestOptions = null)
        {
            var path = _config.BaseUrl + _basePath + @"GetCustomFieldInfoList";
            var merged = Merge(requestOptions);
            // The table name goes as it is given, and null is not checked here. IncludeStandard
            // chooses whether standard fields come back along with custom ones.
            var body = new ZenreTix.WebApi.Data.UserDefinedFieldInfo_GetCustomFieldInfoListRequest()
                     { 
                         TableName = tableName, 
                         IncludeStandard = includeStandard
                     };
            
            try
            {
                // This and every other action use POST, even reads, so all parameters travel in
                // the body, apart from the ids placed in a query string.
                var response = await SendRequestObject(HttpMethod.Post, path, body, merged, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.FieldInfoBase[]>(response).ConfigureAwait(false);
            }
            finally      
            {
                Finally(requestOptions);
            }
        }
        /// <summary>
        /// Send a request to the remote API. Calls the services ascync.
        ///  Will execute a request to the remote API, and deserial the response .
        /// Mandatory parameters : None.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.FieldInfoBase> GetCustomFieldInfoAsync (String tableName, String fieldName, RequestOptions requestOptions = null)
        {
            var path = _config.BaseUrl + _basePath + @"GetCustomFieldInfo";
            var merged = Merge(requestOptions);
            // Both names are forwarded unchecked. How a missing table or field is reported depends
            // on the server and ParseResponse.
            var body = new ZenreTix.WebApi.Data.UserDefinedFieldInfo_GetCustomFieldInfoRequest()
                     { 
                         TableName = tableName, 
                         FieldName = fieldName
                     };
            
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path, body, merged, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.FieldInfoBase>(response).ConfigureAwait(false);
            }
            finally      
            {
                Finally(requestOptions);
            }
        }
        /// <summary>
        /// Send a request to the remote API. Calls the services ascync.
        ///  Will execute a request to the remote API, and deserial the response .
        /// Mandatory parameters : None.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.UserDefinedFieldInfo> GetUserDefinedFieldInfoAsync (int userDefinedFieldInfoId, RequestOptions requestOptions = null)
        {
            // The id is carried only in the query string here. Unlike the delete call, nothing
            // duplicates it in the body.
            var path = _config.BaseUrl + _basePath + @"GetUserDefinedFieldInfo?userDefinedFieldInfoId=" + userDefinedFieldInfoId;
            var merged = Merge(requestOptions);
            // The cast gives the null a static type of object, so the shared SendRequestObject
            // overload takes it as an empty body.
            var body = (object)null;
            
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path, body, merged, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.UserDefinedFieldInfo>(response).ConfigureAwait(false);
            }
            finally      
            {
                Finally(requestOptions);
            }
        }
        /// <summary>
        /// Send a request to the remote API. Calls the services ascync.
        ///  Will execute a request to the remote API, and deserial the response .
        /// Mandatory parameters : None.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.UserDefinedFieldInfo[]> GetUserDefinedFieldListAsync (UDefType ownerType, RequestOptions requestOptions = null)
        {
            var path = _config.BaseUrl + _basePath + @"GetUserDefinedFieldList";
            var merged = Merge(requestOptions);
            // The returned list covers this owner type's definitions as they are being edited. The
            // published counterpart is a separate endpoint.
            var body = new ZenreTix.WebApi.Data.UserDefinedFieldInfo_GetUserDefinedFieldListRequest()
                     { 
                         OwnerType = ownerType
                     };
            
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path, body, merged, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.UserDefinedFieldInfo[]>(response).ConfigureAwait(false);
            }
            finally      
            {
                Finally(requestOptions);
            }
        }
        /// <summary>
        /// Send a request to the remote API. Calls the services ascync.
        ///  Will execute a request to the remote API, and deserial the response .
        /// Mandatory parameters : None.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.UserDefinedFieldInfo[]> GetPublishedUserDefinedFieldListAsync (UDefType ownerType, RequestOptions requestOptions = null)
        {
            var path = _config.BaseUrl + _basePath + @"GetPublishedUserDefinedFieldList";
            var merged = Merge(requestOptions);
            // This is the same request shape as the unpublished list, but it is a distinct request
            // type and action. Swapping them reads the other state.
            var body = new ZenreTix.WebApi.Data.UserDefinedFieldInfo_GetPublishedUserDefinedFieldListRequest()
                     { 
                         OwnerType = ownerType
                     };
            
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path, body, merged, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.UserDefinedFieldInfo[]>(response).ConfigureAwait(false);
            }
            finally      
            {
                Finally(requestOptions);
            }
        }
        /// <summary>
        /// Send a request to the remote API. Calls the services ascync.
        ///  Will execute a request to the remote API, and deserial the response .
        /// Mandatory parameters : None.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.UserDefinedFieldInfo> GetUserDefinedFieldFromFieldLabelAsync (String fieldLabel, UDefType ownerType, RequestOptions requestOptions = null)
        {
            var path = _config.BaseUrl + _basePath + @"GetUserDefinedFieldFromFieldLabel";
            var merged = Merge(requestOptions);
            // The lookup is keyed by label within one owner type, so the same label under another
            // owner type is a separate field.
            var body = new ZenreTix.WebApi.Data.UserDefinedFieldInfo_GetUserDefinedFieldFromFieldLabelRequest()
                     { 
                         FieldLabel = fieldLabel, 
                         OwnerType = ownerType
                     };
            
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path, body, merged, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.UserDefinedFieldInfo>(response).ConfigureAwait(false);
            }
            finally      
            {
                Finally(requestOptions);
            }
        }
        /// <summary>
        /// Send a request to the remote API. Calls the services ascync.
        ///  Will execute a request to the remote API, and deserial the response .
        /// Mandatory parameters : None.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.UserDefinedFieldInfo> GetPublishedUserDefinedFieldFromFieldLabelAsync (String fieldLabel, UDefType ownerType, RequestOptions requestOptions = null)
        {
            var path = _config.BaseUrl + _basePath + @"GetPublishedUserDefinedFieldFromFieldLabel";
            var merged = Merge(requestOptions);
            // This is the label lookup against published definitions. The result can differ from
            // the unpublished lookup until a publish is done.
            var body = new ZenreTix.WebApi.Data.UserDefinedFieldInfo_GetPublishedUserDefinedFieldFromFieldLabelRequest()
                     { 
                         FieldLabel = fieldLabel, 
                         OwnerType = ownerType
                     };
            
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path, body, merged, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.UserDefinedFieldInfo>(response).ConfigureAwait(false);
            }
            finally      
            {
                Finally(requestOptions);
            }
        }
        /// <summary>
        /// Send a request to the remote API. Calls the services ascync.
        ///  Will execute a request to the remote API, and deserial the response .
        /// Mandatory parameters : None.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.UserDefinedFieldInfo> GetUserDefinedFieldFromProgIdAsync (String progId, UDefType ownerType, RequestOptions requestOptions = null)
        {
            var path = _config.BaseUrl + _basePath + @"GetUserDefinedFieldFromProgId";
            var merged = Merge(requestOptions);
            // The lookup is keyed by program id within one owner type.
            var body = new ZenreTix.WebApi.Data.UserDefinedFieldInfo_GetUserDefinedFieldFromProgIdRequest()
                     { 
                         ProgId = progId, 
                         OwnerType = ownerType
                     };
            
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path, body, merged, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.UserDefinedFieldInfo>(response).ConfigureAwait(false);
            }
            finally      
            {
                Finally(requestOptions);
            }
        }
        /// <summary>
        /// Send a request to the remote API. Calls the services ascync.
        ///  Will execute a request to the remote API, and deserial the response .
        /// Mandatory parameters : None.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.UserDefinedFieldInfo> GetPublishedUserDefinedFieldFromProgIdAsync (String progId, UDefType ownerType, RequestOptions requestOptions = null)
        {
            var path = _config.BaseUrl + _basePath + @"GetPublishedUserDefinedFieldFromProgId";
            var merged = Merge(requestOptions);
            // This is the program id lookup against published definitions.
            var body = new ZenreTix.WebApi.Data.UserDefinedFieldInfo_GetPublishedUserDefinedFieldFromProgIdRequest()
                     { 
                         ProgId = progId, 
                         OwnerType = ownerType
                     };
            
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path, body, merged, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.UserDefinedFieldInfo>(response).ConfigureAwait(false);
            }
            finally      
            {
                Finally(requestOptions);
            }
        }
        /// <summary>
        /// Send a request to the remote API. Calls the services ascync.
        ///  Will execute a request to the remote API, and deserial the response .
        /// Mandatory parameters : None.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.UserDefinedFieldInfo[]> GetUserDefinedFieldFromIdsAsync (int[] ids, RequestOptions requestOptions = null)
        {
            var path = _config.BaseUrl + _basePath + @"GetUserDefinedFieldFromIds";
            var merged = Merge(requestOptions);
            // The id array goes as it is given, and null, empty or repeated ids are not filtered
            // here. No owner type is sent, unlike the program id batch lookup.
            var body = new ZenreTix.WebApi.Data.UserDefinedFieldInfo_GetUserDefinedFieldFromIdsRequest()
                     { 
                         Ids = ids
                     };
            
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path, body, merged, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.UserDefinedFieldInfo[]>(response).ConfigureAwait(false);
            }
            finally      
            {
                Finally(requestOptions);
            }
        }
        /// <summary>
        /// Send a request to the remote API. Calls the services ascync.
        ///  Will execute a request to the remote API, and deserial the response .
        /// Mandatory parameters : None.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.UserDefinedFieldInfo[]> GetUserDefinedFieldFromProgIdsAsync (String[] progIds, UDefType ownerType, RequestOptions requestOptions = null)
        {
            var path = _config.BaseUrl + _basePath + @"GetUserDefinedFieldFromProgIds";
            var merged = Merge(requestOptions);
            // Program ids are resolved within the given owner type. The array is forwarded with no
            // check for null or duplicates.
            var body = new ZenreTix.WebApi.Data.UserDefinedFieldInfo_GetUserDefinedFieldFromProgIdsRequest()
                     { 
                         ProgIds = progIds, 
                         OwnerType = ownerType
                     };
            
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path, body, merged, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.UserDefinedFieldInfo[]>(response).ConfigureAwait(false);
            }
            finally      
            {
                Finally(requestOptions);
            }
        }
        /// <summary>
        /// Send a request to the remote API. Calls the services ascync.
        ///  Will execute a request to the remote API, and deserial the response .
        /// Mandatory parameters : None.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.UserDefinedFieldInfo> CreateUserDefinedFieldInfoAsync (UDefType ownerType, UDefFieldType fieldType, RequestOptions requestOptions = null)
        {
            var path = _config.BaseUrl + _basePath + @"CreateUserDefinedFieldInfo";
            var merged = Merge(requestOptions);
            // Only the owner type and field type go in. The server builds and returns the new
            // definition, and the caller then fills and saves it.
            var body = new ZenreTix.WebApi.Data.UserDefinedFieldInfo_CreateUserDefinedFieldInfoRequest()
                     { 
                         OwnerType = ownerType, 
                         FieldType = fieldType
                     };
            
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path, body, merged, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.UserDefinedFieldInfo>(response).ConfigureAwait(false);
            }
            finally      
            {
                Finally(requestOptions);
            }
        }
        /// <summary>
        /// Send a request to the remote API. Calls the services ascync.
        ///  Will execute a request to the remote API, and deserial the response .
        /// Mandatory parameters : None.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.UserDefinedFieldInfo> ChangeFieldTypeAsync (ZenreTix.WebApi.Data.UserDefinedFieldInfo info, UDefFieldType fieldType, bool isIndexed, RequestOptions requestOptions = null)
        {
            var path = _config.BaseUrl + _basePath + @"ChangeFieldType";
            var merged = Merge(requestOptions);
            // The whole current definition goes along with the new type and the index flag. The
            // returned object reflects the change, and the one sent is not updated in place.
            var body = new ZenreTix.WebApi.Data.UserDefinedFieldInfo_ChangeFieldTypeRequest()
                     { 
                         Info = info, 
                         FieldType = fieldType, 
                         IsIndexed = isIndexed
                     };
            
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path, body, merged, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.UserDefinedFieldInfo>(response).ConfigureAwait(false);
            }
            finally      
            {
                Finally(requestOptions);
            }
        }
        /// <summary>
        /// Send a request to the remote API. Calls the services ascync.
        ///  Will execute a request to the remote API, and deserial the response .
        /// Mandatory parameters : None.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.UserDefinedFieldInfo[]> GetUserDefinedPageOneFieldsAsync (UDefType ownerType, int userGroupId, RequestOptions requestOptions = null)
        {
            var path = _config.BaseUrl + _basePath + @"GetUserDefinedPageOneFields";
            var merged = Merge(requestOptions);
            // The front page fields are asked for per owner type and per user group, so each group
            // can have its own layout.
            var body = new ZenreTix.WebApi.Data.UserDefinedFieldInfo_GetUserDefinedPageOneFieldsRequest()
                     { 
                         OwnerType = ownerType, 
                         UserGroupId = userGroupId
                     };
            
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path, body, merged, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.UserDefinedFieldInfo[]>(response).ConfigureAwait(false);
            }
            finally      
            {
                Finally(requestOptions);
            }
        }
        /// <summary>
        /// Send a request to the remote API. Calls the services ascync.
        ///  Will execute a request to the remote API, and deserial the response .
        /// Mandatory parameters : None.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.UserDefinedFieldInfo[]> GetPublishedUserDefinedPageOneFieldsAsync (UDefType ownerType, int userGroupId, RequestOptions requestOptions = null)
        {
            var path = _config.BaseUrl + _basePath + @"GetPublishedUserDefinedPageOneFields";
            var merged = Merge(requestOptions);
            // This is the published counterpart of the front page field query, with the same owner
            // type and group key.
            var body = new ZenreTix.WebApi.Data.UserDefinedFieldInfo_GetPublishedUserDefinedPageOneFieldsRequest()
                     { 
                         OwnerType = ownerType, 
                         UserGroupId = userGroupId
                     };
            
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path, body, merged, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.UserDefinedFieldInfo[]>(response).ConfigureAwait(false);
            }
            finally      
            {
                Finally(requestOptions);
            }
        }
        /// <summary>
        /// Send a request to the remote API. Calls the services ascync.
        ///  Will execute a request to the remote API, and deserial the response .
        /// Mandatory parameters : None.
        /// </summary>
        public async Task<int> PublishAsync (UDefType ownerType, RequestOptions requestOptions = null)
        {
            var path = _config.BaseUrl + _basePath + @"Publish";
            var merged = Merge(requestOptions);
            // The publish is applied to a whole owner type at once. The int result is handed back
            // unchanged.
            var body = new ZenreTix.WebApi.Data.UserDefinedFieldInfo_PublishRequest()
                     { 
                         OwnerType = ownerType
                     };
            
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path, body, merged, _json).ConfigureAwait(false);
                // ParseResponse is given int here, so the reply body must deserialize to a number.
                return await ParseResponse<int>(response).ConfigureAwait(false);
            }
            finally      
            {
                Finally(requestOptions);
            }
        }
        /// <summary>
        /// Send a request to the remote API. Calls the services ascync.
        ///  Will execute a request to the remote API without parsing the response.
        /// Mandatory parameters : None.
        /// </summary>
        public async Task RevertAsync (UDefType ownerType, RequestOptions requestOptions = null)
        {
            var path = _config.BaseUrl + _basePath + @"Revert";
            var merged = Merge(requestOptions);
            // The revert is applied to a whole owner type. Nothing from the reply is returned.
            var body = new ZenreTix.WebApi.Data.UserDefinedFieldInfo_RevertRequest()
                     { 
                         OwnerType = ownerType
                     };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path, body, merged, _json).ConfigureAwait(false);
            }
            finally      
            {
                Finally(requestOptions);
            }
        }
        /// <summary>
        /// Send a request to the remote API. Calls the services ascync.
        ///  Will execute a request to the remote API without parsing the response.
        /// Mandatory parameters : None.
        /// </summary>
        public async Task SaveUserDefinedFieldInfosAsync (ZenreTix.WebApi.Data.UserDefinedFieldInfo[] infos, RequestOptions requestOptions = null)
        {
            var path = _config.BaseUrl + _basePath + @"SaveUserDefinedFieldInfos";
            var merged = Merge(requestOptions);
            // All the definitions go in one request body. Nothing is returned, so callers do not
            // get the saved copies back and must fetch them again if they need them.
            var body = new ZenreTix.WebApi.Data.UserDefinedFieldInfo_SaveUserDefinedFieldInfosRequest()
                     { 
                         Infos = infos
                     };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path, body, merged, _json).ConfigureAwait(false);
            }
            finally      
            {
                Finally(requestOptions);
            }
        }
        /// <summary>
        /// Send a request to the remote API. Calls the services ascync.
        ///  Will execute a request to the remote API, and deserial the response .
        /// Mandatory parameters : None.
        /// </summary>
        public async Task<bool> DetectUnpublishedChangesAsync (UDefType ownerType, RequestOptions requestOptions = null)
        {
            var path = _config.BaseUrl + _basePath + @"DetectUnpublishedChanges";
            var merged = Merge(requestOptions);
            // The result is true or false for one owner type, as decided by the server.
            var body = new ZenreTix.WebApi.Data.UserDefinedFieldInfo_DetectUnpublishedChangesRequest()
                     { 
                         OwnerType = ownerType
                     };
            
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path, body, merged, _json).ConfigureAwait(false);
                return await ParseResponse<bool>(response).ConfigureAwait(false);
            }
            finally      
            {
                Finally(requestOptions);
            }
        }
        /// <summary>
        /// Send a request to the remote API. Calls the services ascync.
        ///  Will execute a request to the remote API, and deserial the response .
        /// Mandatory parameters : None.
        /// </summary>
        public async Task<bool> DetectColumnIdChangesAsync (UDefType ownerType, RequestOptions requestOptions = null)
        {
            var path = _config.BaseUrl + _basePath + @"DetectColumnIdChanges";
            var merged = Merge(requestOptions);
            // This is the same shape as the unpublished-changes check, but it is a different
            // action and answers a different question.
            var body = new ZenreTix.WebApi.Data.UserDefinedFieldInfo_DetectColumnIdChangesRequest()
                     { 
                         OwnerType = ownerType
                     };
            
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path, body, merged, _json).ConfigureAwait(false);
                return await ParseResponse<bool>(response).ConfigureAwait(false);
            }
            finally      
            {
                Finally(requestOptions);
            }
        }
        /// <summary>
        /// Send a request to the remote API. Calls the services ascync.
        ///  Will execute a request to the remote API without parsing the response.
        /// Mandatory parameters : None.
        /// </summary>
        public async Task SetUserDefinedPageOneFieldAsync (UDefType ownerType, int udefFieldId, int userGroupId, int fieldLineNo, RequestOptions requestOptions = null)
        {
            var path = _config.BaseUrl + _basePath + @"SetUserDefinedPageOneField";
            var merged = Merge(requestOptions);
            // The field, the user group and the line number together place one field on one
            // group's front page. All three are plain ints and are not range-checked here.
            var body = new ZenreTix.WebApi.Data.UserDefinedFieldInfo_SetUserDefinedPageOneFieldRequest()
                     { 
                         OwnerType = ownerType, 
                         UdefFieldId = udefFieldId, 
                         UserGroupId = userGroupId, 
                         FieldLineNo = fieldLineNo
                     };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path, body, merged, _json).ConfigureAwait(false);
            }
            finally      
            {
                Finally(requestOptions);
            }
        }
        /// <summary>
        /// Send a request to the remote API. Calls the services ascync.
        ///  Will execute a request to the remote API, and deserial the response .
        /// Mandatory parameters : None.
        /// </summary>
        public async Task<bool> IsPublishEventActiveAsync (UDefType type, RequestOptions requestOptions = null)
        {
            var path = _config.BaseUrl + _basePath + @"IsPublishEventActive";
            var merged = Merge(requestOptions);
            // This property is named Type, not OwnerType as in the other requests. Renaming it to
            // match would change the serialized name the server reads.
            var body = new ZenreTix.WebApi.Data.UserDefinedFieldInfo_IsPublishEventActiveRequest()
                     { 
                         Type = type
                     };
            
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path, body, merged, _json).ConfigureAwait(false);
                return await ParseResponse<bool>(response).ConfigureAwait(false);
            }
            finally      
            {
                Finally(requestOptions);
            }
        }
        /// <summary>
        /// Send a request to the remote API. Calls the services ascync.
        ///  Will execute a request to the remote API, and deserial the response .
        /// Mandatory parameters : None.
        /// </summary>
        public async Task<bool> IsAnyPublishEventActiveAsync (RequestOptions requestOptions = null)
        {
            var path = _config.BaseUrl + _basePath + @"IsAnyPublishEventActive";
            var merged = Merge(requestOptions);
            // The empty initializer still sends an object, not null, so the body is an empty JSON
            // object.
            var body = new ZenreTix.WebApi.Data.UserDefinedFieldInfo_IsAnyPublishEventActiveRequest()
                     { 
                     };
            
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path, body, merged, _json).ConfigureAwait(false);
                return await ParseResponse<bool>(response).ConfigureAwait(false);
            }
            finally      
            {
                Finally(requestOptions);
            }
        }
        /// <summary>
        /// Send a request to the remote API. Calls the services ascync.
        ///  Will execute a request to the remote API, and deserial the response .
        /// Mandatory parameters : None.
        /// </summary>
        public async Task<bool[]> GetChangedPageOneFieldsAsync (UDefType ownerType, int userGroupId, RequestOptions requestOptions = null)
        {
            var path = _config.BaseUrl + _basePath + @"GetChangedPageOneFields";
            var merged = Merge(requestOptions);
            // The result is a bool array for one owner type and user group. How its entries line
            // up with fields is set by the server.
            var body = new ZenreTix.WebApi.Data.UserDefinedFieldInfo_GetChangedPageOneFieldsRequest()
                     { 
                         OwnerType = ownerType, 
                         UserGroupId = userGroupId
                     };
            
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path, body, merged, _json).ConfigureAwait(false);
                return await ParseResponse<bool[]>(response).ConfigureAwait(false);
            }
            finally      
            {
                Finally(requestOptions);
            }
        }
        /// <summary>
        /// Send a request to the remote API. Calls the services ascync.
        ///  Will execute a request to the remote API without parsing the response.
        /// Mandatory parameters : None.
        /// </summary>
        public async Task SetPageOneFieldGroupingAsync (UDefType ownerType, bool active, RequestOptions requestOptions = null)
        {
            var path = _config.BaseUrl + _basePath + @"SetPageOneFieldGrouping";
            var merged = Merge(requestOptions);
            // Grouping is switched per owner type, and Active turns it on or off.
            var body = new ZenreTix.WebApi.Data.UserDefinedFieldInfo_SetPageOneFieldGroupingRequest()
                     { 
                         OwnerType = ownerType, 
                         Active = active
                     };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path, body, merged, _json).ConfigureAwait(false);
            }
            finally      
            {
                Finally(requestOptions);
            }
        }
        /// <summary>
        /// Send a request to the remote API. Calls the services ascync.
        ///  Will execute a request to the remote API, and deserial the response .
        /// Mandatory parameters : None.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.UserDefinedFieldInfo> SetListTableIdAndUDListDefinitionIdFromSelectedListIdAsync (ZenreTix.WebApi.Data.UserDefinedFieldInfo info, int selectedListId, RequestOptions requestOptions = null)
        {
            var path = _config.BaseUrl + _basePath + @"SetListTableIdAndUDListDefinitionIdFromSelectedListId";
            var merged = Merge(requestOptions);
            // The definition and the chosen list id go in. The list-related values come back set
            // on the returned copy, so callers must use the return value.
            var body = new ZenreTix.WebApi.Data.UserDefinedFieldInfo_SetListTableIdAndUDListDefinitionIdFromSelectedListIdRequest()
                     { 
                         Info = info, 
                         SelectedListId = selectedListId
                     };
            
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path, body, merged, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.UserDefinedFieldInfo>(response).ConfigureAwait(false);
            }
            finally      
            {
                Finally(requestOptions);
            }
        }
        /// <summary>
        /// Send a request to the remote API. Calls the services ascync.
        ///  Will execute a request to the remote API, and deserial the response .
        /// Mandatory parameters : None.
        /// </summary>
        public async Task<int> FigureOutListIdFromListTableIdAndUDListDefinitionIdAsync (ZenreTix.WebApi.Data.UserDefinedFieldInfo info, RequestOptions requestOptions = null)
        {
            var path = _config.BaseUrl + _basePath + @"FigureOutListIdFromListTableIdAndUDListDefinitionId";
            var merged = Merge(requestOptions);
            // This is the reverse of the call above. It reads the list id back from the
            // definition, and the int result is returned unchanged.
            var body = new ZenreTix.WebApi.Data.UserDefinedFieldInfo_FigureOutListIdFromListTableIdAndUDListDefinitionIdRequest()
                     { 
                         Info = info
                     };
            
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path, body, merged, _json).ConfigureAwait(false);
                return await ParseResponse<int>(response).ConfigureAwait(false);
            }
            finally      
            {
                Finally(requestOptions);
            }
        }
        /// <summary>
        /// Send a request to the remote API. Calls the services ascync.
        ///  Will execute a request to the remote API without parsing the response.
        /// Mandatory parameters : None.
        /// </summary>
        public async Task SetRankOnFieldsAsync (UDefType ownerType, int[] rankedFieldsIds, RequestOptions requestOptions = null)
        {
            var path = _config.BaseUrl + _basePath + @"SetRankOnFields";
            var merged = Merge(requestOptions);
            // The array order is the ranking that is sent, so reordering it before the call
            // changes the ranks set. Null and duplicate ids are passed through.
            var body = new ZenreTix.WebApi.Data.UserDefinedFieldInfo_SetRankOnFieldsRequest()
                     { 
                         OwnerType = ownerType, 
                         RankedFieldsIds = rankedFieldsIds
                     };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path, body, merged, _json).ConfigureAwait(false);
            }
            finally      
            {
                Finally(requestOptions);
            }
        }
        /// <summary>
        /// Send a request to the remote API. Calls the services ascync.
        ///  Will execute a request to the remote API without parsing the response.
        /// Mandatory parameters : None.
        /// </summary>
        public async Task SetPublishStartSystemEventAsync (UDefType ownerType, RequestOptions requestOptions = null)
        {
            var path = _config.BaseUrl + _basePath + @"SetPublishStartSystemEvent";
            var merged = Merge(requestOptions);
            // The event is set for one owner type. The reply is ignored, so only a failure raised
            // while sending would reach the caller.
            var body = new ZenreTix.WebApi.Data.UserDefinedFieldInfo_SetPublishStartSystemEventRequest()
                     { 
                         OwnerType = ownerType
                     };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path, body, merged, _json).ConfigureAwait(false);
            }
            finally      
            {
                Finally(requestOptions);
            }
        }

    }
}
