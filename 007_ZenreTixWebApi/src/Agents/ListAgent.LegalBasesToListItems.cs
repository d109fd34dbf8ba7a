/*
 * Wraps a set of remote list operations (legal bases, links, list definitions and items,
 * user-group visibility, headings and rank ordering) as async methods that each perform one HTTP
 * round trip. Every method follows the same sequence: it builds the endpoint URL by concatenating
 * _config.BaseUrl, _basePath and the operation name, merges the caller's options with Merge, POSTs
 * a body through SendRequestObject with the merged options and _json, and then either parses the
 * reply with ParseResponse into the declared return type or, for Task-only methods, ignores it.
 * The shared fields _config, _basePath and _json are only read here, and Finally is always handed
 * the caller's original requestOptions in a finally block. Most operations come in pairs: one
 * addresses a list definition by numeric id and a FromListName twin addresses it by name, each at
 * its own endpoint.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;

namespace ZenreTix.WebApi.Agents
{
    public partial class ListAgent: AgentBase, IListAgent
    {
        /// <summary>
        /// Posts to GetAllLegalBase with a null body and no query string, and parses the reply as a
        /// LegalBase array. GetLegalBasesAsync below returns the same type but calls a different
        /// endpoint and sends an empty request object instead of null.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.LegalBase[]> GetAllLegalBaseAsync(RequestOptions requestOptions = null)
        {
            // The URL is plain string concatenation with no separator inserted, so any slash
            // between the base URL, the base path and the operation name must already be present
            // in _config.BaseUrl or _basePath; for example, a base path of "api/List/" yields a
            // URL ending in "api/List/GetAllLegalBase".
            var url = _config.BaseUrl + _basePath + "GetAllLegalBase" ;
            // The merged wOptions drive the request, but the finally block passes the caller's
            // original requestOptions, which may be null, to Finally rather than this merged
            // value.
            var wOptions = Merge(requestOptions);
            try 
            {
                // ConfigureAwait(false) lets the continuation resume without the captured
                // synchronization context, so nothing after this await in the method relies on
                // that context.
                var resp = await SendRequestObject(HttpMethod.Post, url, null, wOptions, _json).ConfigureAwait(false);
                // Parsing sits inside the try, so Finally still runs when deserialization throws,
                // not only when the send throws.
                return await ParseResponse<ZenreTix.WebApi.Data.LegalBase[]>(resp).ConfigureAwait(false);
             }
            finally { Finally (requestOptions); }
        }
        /// <summary>
        /// Sends the id array itself as the request body, not wrapped in a request object. A null
        /// or empty array is passed through unchanged, since there is no local check.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.LegalBase[]> GetLegalBaseListAsync(int[] legalBaseIds, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetLegalBaseList" ;
            var wOptions = Merge(requestOptions);
            // This assignment copies only the reference, so data and legalBaseIds are the same
            // array instance when it is handed to SendRequestObject.
            var data = legalBaseIds;
            try 
            {
                var resp = await SendRequestObject(HttpMethod.Post, url, data, wOptions, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.LegalBase[]>(resp).ConfigureAwait(false);
             }
            finally { Finally (requestOptions); }
        }
        /// <summary>
        /// Unlike GetAllLegalBaseAsync, this posts a List_GetLegalBasesRequest with no members set,
        /// to the GetLegalBases endpoint, and parses the same LegalBase array shape.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.LegalBase[]> GetLegalBasesAsync(RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetLegalBases" ;
            var wOptions = Merge(requestOptions);
            // The object initializer sets no properties, so the body is a request object left at
            // its default state rather than null.
            var data = new ZenreTix.WebApi.Data.List_GetLegalBasesRequest { };
            try 
            {
                var resp = await SendRequestObject(HttpMethod.Post, url, data, wOptions, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.LegalBase[]>(resp).ConfigureAwait(false);
             }
            finally { Finally (requestOptions); }
        }
        /// <summary>
        /// One of only two methods here that carry their argument in the query string; the body is
        /// null. For linkId 42 the URL ends with "GetLink?linkId=42", and the result is parsed as a
        /// single Link rather than an array.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.Link> GetLinkAsync(int linkId, RequestOptions requestOptions = null)
        {
            // The integer is converted to text by string concatenation; because it is a number, no
            // URL escaping is applied or needed for ordinary ids.
            var url = _config.BaseUrl + _basePath + "GetLink?" + "linkId=" + linkId;
            var wOptions = Merge(requestOptions);
            // Declared as object because var cannot be initialised with a bare null; the value
            // reaches SendRequestObject exactly as null.
            object data = null;
            try 
            {
                var resp = await SendRequestObject(HttpMethod.Post, url, data, wOptions, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.Link>(resp).ConfigureAwait(false);
             }
            finally { Finally (requestOptions); }
        }
        /// <summary>
        /// Same bare-array body pattern as GetLegalBaseListAsync, posted to GetLinkList and parsed
        /// as a Link array.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.Link[]> GetLinkListAsync(int[] linkIds, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetLinkList" ;
            var wOptions = Merge(requestOptions);
            // The same array reference is sent as the body; no copy, filtering or de-duplication
            // of ids happens here.
            var data = linkIds;
            try 
            {
                var resp = await SendRequestObject(HttpMethod.Post, url, data, wOptions, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.Link[]>(resp).ConfigureAwait(false);
             }
            finally { Finally (requestOptions); }
        }
        /// <summary>
        /// Query-string form like GetLinkAsync: for listEntityId 7 the URL ends with
        /// "GetListEntity?listEntityId=7", the body is null, and one ListEntity is parsed from the
        /// reply.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.ListEntity> GetListEntityAsync(int listEntityId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetListEntity?" + "listEntityId=" + listEntityId;
            var wOptions = Merge(requestOptions);
            object data = null;
            try 
            {
                var resp = await SendRequestObject(HttpMethod.Post, url, data, wOptions, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.ListEntity>(resp).ConfigureAwait(false);
             }
            finally { Finally (requestOptions); }
        }
        /// <summary>
        /// Wraps the single flag in a List_GetListDefinitionsRequest; IncludeDeleted is set
        /// explicitly on every call, whether the caller passes true or false.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.ListEntity[]> GetListDefinitionsAsync(bool includeDeleted, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetListDefinitions" ;
            var wOptions = Merge(requestOptions);
            var data = new ZenreTix.WebApi.Data.List_GetListDefinitionsRequest { IncludeDeleted = includeDeleted };
            try 
            {
                var resp = await SendRequestObject(HttpMethod.Post, url, data, wOptions, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.ListEntity[]>(resp).ConfigureAwait(false);
             }
            finally { Finally (requestOptions); }
        }
        /// <summary>
        /// Looks up a list entity by name. The name travels in the request body rather than the
        /// URL, so spaces, ampersands or other reserved characters in it need no URL escaping here.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.ListEntity> GetListEntityByNameAsync(string name, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetListEntityByName" ;
            var wOptions = Merge(requestOptions);
            // A null name is placed into the request unchanged; nothing here validates it before
            // sending.
            var data = new ZenreTix.WebApi.Data.List_GetListEntityByNameRequest { Name = name };
            try 
            {
                var resp = await SendRequestObject(HttpMethod.Post, url, data, wOptions, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.ListEntity>(resp).ConfigureAwait(false);
             }
            finally { Finally (requestOptions); }
        }
        /// <summary>
        /// Sends both the name and the entity in one request object and returns the ListEntity
        /// parsed from the response. The returned instance is a new object built by ParseResponse,
        /// not the listEntity argument.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.ListEntity> SaveListEntityByNameAsync(string name, ZenreTix.WebApi.Data.ListEntity listEntity, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SaveListEntityByName" ;
            var wOptions = Merge(requestOptions);
            var data = new ZenreTix.WebApi.Data.List_SaveListEntityByNameRequest { Name = name, ListEntity = listEntity };
            try 
            {
                var resp = await SendRequestObject(HttpMethod.Post, url, data, wOptions, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.ListEntity>(resp).ConfigureAwait(false);
             }
            finally { Finally (requestOptions); }
        }
        /// <summary>
        /// Returns a plain Task, so the caller gets no data back; completion only means the send
        /// step finished without throwing.
        /// </summary>
        public async Task DeleteListEntityByNameAsync(string name, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "DeleteListEntityByName" ;
            var wOptions = Merge(requestOptions);
            var data = new ZenreTix.WebApi.Data.List_DeleteListEntityByNameRequest { Name = name };
            try 
            {
                // resp is not read after this line. Any failure the caller sees must come from
                // SendRequestObject itself, because no ParseResponse call follows.
                var resp = await SendRequestObject(HttpMethod.Post, url, data, wOptions, _json).ConfigureAwait(false);
             }
            finally { Finally (requestOptions); }
        }
        /// <summary>
        /// Saves one list item and returns the ListItemEntity parsed from the reply, wrapping the
        /// argument in a List_SaveListItemEntityRequest rather than posting it bare.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.ListItemEntity> SaveListItemEntityAsync(ZenreTix.WebApi.Data.ListItemEntity listItemEntity, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SaveListItemEntity" ;
            var wOptions = Merge(requestOptions);
            var data = new ZenreTix.WebApi.Data.List_SaveListItemEntityRequest { ListItemEntity = listItemEntity };
            try 
            {
                var resp = await SendRequestObject(HttpMethod.Post, url, data, wOptions, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.ListItemEntity>(resp).ConfigureAwait(false);
             }
            finally { Finally (requestOptions); }
        }
        /// <summary>
        /// Posts the list definition id and culture name together; cultureName is forwarded as
        /// given, with no local parsing or validation.
        /// </summary>
        public async Task SortListItemsAsync(int udListDefinitionId, string cultureName, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SortListItems" ;
            var wOptions = Merge(requestOptions);
            var data = new ZenreTix.WebApi.Data.List_SortListItemsRequest { UdListDefinitionId = udListDefinitionId, CultureName = cultureName };
            try 
            {
                var resp = await SendRequestObject(HttpMethod.Post, url, data, wOptions, _json).ConfigureAwait(false);
             }
            finally { Finally (requestOptions); }
        }
        /// <summary>
        /// direction is forwarded unchanged as an int; no range or sign check happens here, so any
        /// accepted values are decided by the receiving endpoint.
        /// </summary>
        public async Task MoveListItemAsync(int udListDefinitionId, int listItemId, int direction, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "MoveListItem" ;
            var wOptions = Merge(requestOptions);
            var data = new ZenreTix.WebApi.Data.List_MoveListItemRequest { UdListDefinitionId = udListDefinitionId, ListItemId = listItemId, Direction = direction };
            try 
            {
                var resp = await SendRequestObject(HttpMethod.Post, url, data, wOptions, _json).ConfigureAwait(false);
             }
            finally { Finally (requestOptions); }
        }
        /// <summary>
        /// Id-based lookup; GetVisibleForUserGroupsFromListNameAsync is the twin that takes the
        /// list definition's name and posts to a separate endpoint.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.SelectableMDOListItem[]> GetVisibleForUserGroupsAsync(int udListDefinitionId, int listItemId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetVisibleForUserGroups" ;
            var wOptions = Merge(requestOptions);
            var data = new ZenreTix.WebApi.Data.List_GetVisibleForUserGroupsRequest { UdListDefinitionId = udListDefinitionId, ListItemId = listItemId };
            try 
            {
                var resp = await SendRequestObject(HttpMethod.Post, url, data, wOptions, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.SelectableMDOListItem[]>(resp).ConfigureAwait(false);
             }
            finally { Finally (requestOptions); }
        }
        /// <summary>
        /// Name-based counterpart of GetVisibleForUserGroupsAsync; the request type carries
        /// UdListDefinitionName in place of UdListDefinitionId.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.SelectableMDOListItem[]> GetVisibleForUserGroupsFromListNameAsync(string udListDefinitionName, int listItemId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetVisibleForUserGroupsFromListName" ;
            var wOptions = Merge(requestOptions);
            var data = new ZenreTix.WebApi.Data.List_GetVisibleForUserGroupsFromListNameRequest { UdListDefinitionName = udListDefinitionName, ListItemId = listItemId };
            try 
            {
                var resp = await SendRequestObject(HttpMethod.Post, url, data, wOptions, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.SelectableMDOListItem[]>(resp).ConfigureAwait(false);
             }
            finally { Finally (requestOptions); }
        }
        /// <summary>
        /// Sends the full userGroups array and returns the array parsed from the reply, so callers
        /// receive the server's version of the selection rather than their own input.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.SelectableMDOListItem[]> SetVisibleForUserGroupsAsync(int udListDefinitionId, int listItemId, ZenreTix.WebApi.Data.SelectableMDOListItem[] userGroups, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SetVisibleForUserGroups" ;
            var wOptions = Merge(requestOptions);
            var data = new ZenreTix.WebApi.Data.List_SetVisibleForUserGroupsRequest { UdListDefinitionId = udListDefinitionId, ListItemId = listItemId, UserGroups = userGroups };
            try 
            {
                var resp = await SendRequestObject(HttpMethod.Post, url, data, wOptions, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.SelectableMDOListItem[]>(resp).ConfigureAwait(false);
             }
            finally { Finally (requestOptions); }
        }
        /// <summary>
        /// Name-based twin of SetVisibleForUserGroupsAsync, with the same request shape apart from
        /// the name field.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.SelectableMDOListItem[]> SetVisibleForUserGroupsFromListNameAsync(string udListDefinitionName, int listItemId, ZenreTix.WebApi.Data.SelectableMDOListItem[] userGroups, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SetVisibleForUserGroupsFromListName" ;
            var wOptions = Merge(requestOptions);
            var data = new ZenreTix.WebApi.Data.List_SetVisibleForUserGroupsFromListNameRequest { UdListDefinitionName = udListDefinitionName, ListItemId = listItemId, UserGroups = userGroups };
            try 
            {
                var resp = await SendRequestObject(HttpMethod.Post, url, data, wOptions, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.SelectableMDOListItem[]>(resp).ConfigureAwait(false);
             }
            finally { Finally (requestOptions); }
        }
        /// <summary>
        /// Despite the singular method and parameter names, userGroupId is an int array, and it is
        /// copied into UserGroupId together with the enable flag. No result is parsed.
        /// </summary>
        public async Task SetVisibleForUserGroupAsync(int udListDefinitionId, int listItemId, int[] userGroupId, bool enable, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SetVisibleForUserGroup" ;
            var wOptions = Merge(requestOptions);
            var data = new ZenreTix.WebApi.Data.List_SetVisibleForUserGroupRequest { UdListDefinitionId = udListDefinitionId, ListItemId = listItemId, UserGroupId = userGroupId, Enable = enable };
            try 
            {
                var resp = await SendRequestObject(HttpMethod.Post, url, data, wOptions, _json).ConfigureAwait(false);
             }
            finally { Finally (requestOptions); }
        }
        /// <summary>
        /// Id-based read keyed by group; its name-based twin follows directly below.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.SelectableMDOListItem[]> GetListItemsForUserGroupAsync(int udListDefinitionId, int groupId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetListItemsForUserGroup" ;
            var wOptions = Merge(requestOptions);
            var data = new ZenreTix.WebApi.Data.List_GetListItemsForUserGroupRequest { UdListDefinitionId = udListDefinitionId, GroupId = groupId };
            try 
            {
                var resp = await SendRequestObject(HttpMethod.Post, url, data, wOptions, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.SelectableMDOListItem[]>(resp).ConfigureAwait(false);
             }
            finally { Finally (requestOptions); }
        }
        /// <summary>
        /// Same as GetListItemsForUserGroupAsync but identifies the list definition by name,
        /// posting to GetListItemsForUserGroupFromListName.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.SelectableMDOListItem[]> GetListItemsForUserGroupFromListNameAsync(string udListDefinitionName, int groupId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetListItemsForUserGroupFromListName" ;
            var wOptions = Merge(requestOptions);
            var data = new ZenreTix.WebApi.Data.List_GetListItemsForUserGroupFromListNameRequest { UdListDefinitionName = udListDefinitionName, GroupId = groupId };
            try 
            {
                var resp = await SendRequestObject(HttpMethod.Post, url, data, wOptions, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.SelectableMDOListItem[]>(resp).ConfigureAwait(false);
             }
            finally { Finally (requestOptions); }
        }
        /// <summary>
        /// Sends a batch of list item ids with one enable flag for one user group; nothing is
        /// returned.
        /// </summary>
        public async Task SetListItemsForUserGroupAsync(int udListDefinitionId, int usergroupId, int[] listItemIds, bool enable, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SetListItemsForUserGroup" ;
            var wOptions = Merge(requestOptions);
            var data = new ZenreTix.WebApi.Data.List_SetListItemsForUserGroupRequest { UdListDefinitionId = udListDefinitionId, UsergroupId = usergroupId, ListItemIds = listItemIds, Enable = enable };
            try 
            {
                var resp = await SendRequestObject(HttpMethod.Post, url, data, wOptions, _json).ConfigureAwait(false);
             }
            finally { Finally (requestOptions); }
        }
        /// <summary>
        /// Name-based twin of SetListItemsForUserGroupAsync. Its request type spells the array
        /// property ListItemsID, unlike ListItemIds in the id-based request, so the two types are
        /// not interchangeable.
        /// </summary>
        public async Task SetListItemsForUserGroupFromListNameAsync(string udListDefinitionName, int usergroupId, int[] listItemsID, bool enable, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SetListItemsForUserGroupFromListName" ;
            var wOptions = Merge(requestOptions);
            var data = new ZenreTix.WebApi.Data.List_SetListItemsForUserGroupFromListNameRequest { UdListDefinitionName = udListDefinitionName, UsergroupId = usergroupId, ListItemsID = listItemsID, Enable = enable };
            try 
            {
                var resp = await SendRequestObject(HttpMethod.Post, url, data, wOptions, _json).ConfigureAwait(false);
             }
            finally { Finally (requestOptions); }
        }
        /// <summary>
        /// Reads headings for one list item; showDeleted is always sent explicitly and filtering is
        /// left to the endpoint.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.SelectableMDOListItem[]> GetHeadingsAsync(int udListDefinitionId, int listItemId, bool showDeleted, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetHeadings" ;
            var wOptions = Merge(requestOptions);
            var data = new ZenreTix.WebApi.Data.List_GetHeadingsRequest { UdListDefinitionId = udListDefinitionId, ListItemId = listItemId, ShowDeleted = showDeleted };
            try 
            {
                var resp = await SendRequestObject(HttpMethod.Post, url, data, wOptions, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.SelectableMDOListItem[]>(resp).ConfigureAwait(false);
             }
            finally { Finally (requestOptions); }
        }
        /// <summary>
        /// Name-based counterpart of GetHeadingsAsync, posting to
        /// GetHeadingsForListItemFromListName.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.SelectableMDOListItem[]> GetHeadingsForListItemFromListNameAsync(string udListDefinitionName, int listItemId, bool showDeleted, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetHeadingsForListItemFromListName" ;
            var wOptions = Merge(requestOptions);
            var data = new ZenreTix.WebApi.Data.List_GetHeadingsForListItemFromListNameRequest { UdListDefinitionName = udListDefinitionName, ListItemId = listItemId, ShowDeleted = showDeleted };
            try 
            {
                var resp = await SendRequestObject(HttpMethod.Post, url, data, wOptions, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.SelectableMDOListItem[]>(resp).ConfigureAwait(false);
             }
            finally { Finally (requestOptions); }
        }
        /// <summary>
        /// Posts the whole headings array for one list item and returns the array parsed from the
        /// reply.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.SelectableMDOListItem[]> SaveHeadingsForListItemFromListDefinitionAsync(int udListDefinitionId, int listItemId, ZenreTix.WebApi.Data.SelectableMDOListItem[] headings, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SaveHeadingsForListItemFromListDefinition" ;
            var wOptions = Merge(requestOptions);
            var data = new ZenreTix.WebApi.Data.List_SaveHeadingsForListItemFromListDefinitionRequest { UdListDefinitionId = udListDefinitionId, ListItemId = listItemId, Headings = headings };
            try 
            {
                var resp = await SendRequestObject(HttpMethod.Post, url, data, wOptions, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.SelectableMDOListItem[]>(resp).ConfigureAwait(false);
             }
            finally { Finally (requestOptions); }
        }
        /// <summary>
        /// Name-based twin of SaveHeadingsForListItemFromListDefinitionAsync, with the same
        /// headings payload and return shape.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.SelectableMDOListItem[]> SaveHeadingsForListItemFromListNameAsync(string udListDefinitionName, int listItemId, ZenreTix.WebApi.Data.SelectableMDOListItem[] headings, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SaveHeadingsForListItemFromListName" ;
            var wOptions = Merge(requestOptions);
            var data = new ZenreTix.WebApi.Data.List_SaveHeadingsForListItemFromListNameRequest { UdListDefinitionName = udListDefinitionName, ListItemId = listItemId, Headings = headings };
            try 
            {
                var resp = await SendRequestObject(HttpMethod.Post, url, data, wOptions, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.SelectableMDOListItem[]>(resp).ConfigureAwait(false);
             }
            finally { Finally (requestOptions); }
        }
        /// <summary>
        /// Reads in the reverse direction from GetHeadingsAsync: it takes a heading id and returns
        /// list items, rather than taking a list item and returning headings.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.SelectableMDOListItem[]> GetListItemsForHeadingAsync(int udListDefinitionId, int headingId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetListItemsForHeading" ;
            var wOptions = Merge(requestOptions);
            var data = new ZenreTix.WebApi.Data.List_GetListItemsForHeadingRequest { UdListDefinitionId = udListDefinitionId, HeadingId = headingId };
            try 
            {
                var resp = await SendRequestObject(HttpMethod.Post, url, data, wOptions, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.SelectableMDOListItem[]>(resp).ConfigureAwait(false);
             }
            finally { Finally (requestOptions); }
        }
        /// <summary>
        /// Name-based counterpart of GetListItemsForHeadingAsync.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.SelectableMDOListItem[]> GetListItemsForHeadingFromListNameAsync(string udListDefinitionName, int headingId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetListItemsForHeadingFromListName" ;
            var wOptions = Merge(requestOptions);
            var data = new ZenreTix.WebApi.Data.List_GetListItemsForHeadingFromListNameRequest { UdListDefinitionName = udListDefinitionName, HeadingId = headingId };
            try 
            {
                var resp = await SendRequestObject(HttpMethod.Post, url, data, wOptions, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.SelectableMDOListItem[]>(resp).ConfigureAwait(false);
             }
            finally { Finally (requestOptions); }
        }
        /// <summary>
        /// Applies one enable flag to a batch of list item ids under a single heading; no result is
        /// parsed.
        /// </summary>
        public async Task SetListItemsForHeadingAsync(int udListDefinitionId, int headingId, int[] listItemIds, bool enable, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SetListItemsForHeading" ;
            var wOptions = Merge(requestOptions);
            var data = new ZenreTix.WebApi.Data.List_SetListItemsForHeadingRequest { UdListDefinitionId = udListDefinitionId, HeadingId = headingId, ListItemIds = listItemIds, Enable = enable };
            try 
            {
                var resp = await SendRequestObject(HttpMethod.Post, url, data, wOptions, _json).ConfigureAwait(false);
             }
            finally { Finally (requestOptions); }
        }
        /// <summary>
        /// Name-based twin of SetListItemsForHeadingAsync; unlike the user-group pair, both request
        /// types here use ListItemIds.
        /// </summary>
        public async Task SetListItemsForHeadingFromListNameAsync(string udListDefinitionName, int headingId, int[] listItemIds, bool enable, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SetListItemsForHeadingFromListName" ;
            var wOptions = Merge(requestOptions);
            var data = new ZenreTix.WebApi.Data.List_SetListItemsForHeadingFromListNameRequest { UdListDefinitionName = udListDefinitionName, HeadingId = headingId, ListItemIds = listItemIds, Enable = enable };
            try 
            {
                var resp = await SendRequestObject(HttpMethod.Post, url, data, wOptions, _json).ConfigureAwait(false);
             }
            finally { Finally (requestOptions); }
        }
        /// <summary>
        /// Reverse of SetListItemsForHeadingAsync: one list item, many heading ids, one enable
        /// flag.
        /// </summary>
        public async Task SetHeadingsForListItemAsync(int udListDefinitionId, int listItemId, int[] headingIds, bool enable, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SetHeadingsForListItem" ;
            var wOptions = Merge(requestOptions);
            var data = new ZenreTix.WebApi.Data.List_SetHeadingsForListItemRequest { UdListDefinitionId = udListDefinitionId, ListItemId = listItemId, HeadingIds = headingIds, Enable = enable };
            try 
            {
                var resp = await SendRequestObject(HttpMethod.Post, url, data, wOptions, _json).ConfigureAwait(false);
             }
            finally { Finally (requestOptions); }
        }
        /// <summary>
        /// headingIds is sent in the caller's order without sorting or de-duplication, so whatever
        /// order the endpoint derives from the array comes from the caller.
        /// </summary>
        public async Task SetRankOnHeadingsAsync(int udListDefinitionId, int[] headingIds, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SetRankOnHeadings" ;
            var wOptions = Merge(requestOptions);
            var data = new ZenreTix.WebApi.Data.List_SetRankOnHeadingsRequest { UdListDefinitionId = udListDefinitionId, HeadingIds = headingIds };
            try 
            {
                var resp = await SendRequestObject(HttpMethod.Post, url, data, wOptions, _json).ConfigureAwait(false);
             }
            finally { Finally (requestOptions); }
        }
        /// <summary>
        /// Keyed by a sale type stage link id rather than a list definition id; itemsIds is
        /// forwarded in the caller's order.
        /// </summary>
        public async Task SetRankOnSaleActivityAsync(int saleTypeStageLinkId, int[] itemsIds, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SetRankOnSaleActivity" ;
            var wOptions = Merge(requestOptions);
            var data = new ZenreTix.WebApi.Data.List_SetRankOnSaleActivityRequest { SaleTypeStageLinkId = saleTypeStageLinkId, ItemsIds = itemsIds };
            try 
            {
                var resp = await SendRequestObject(HttpMethod.Post, url, data, wOptions, _json).ConfigureAwait(false);
             }
            finally { Finally (requestOptions); }
        }
        /// <summary>
        /// Same shape as SetRankOnSaleActivityAsync but posted to the SetRankOnSaleDocument
        /// endpoint with its own request type.
        /// </summary>
        public async Task SetRankOnSaleDocumentAsync(int saleTypeStageLinkId, int[] itemsIds, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SetRankOnSaleDocument" ;
            var wOptions = Merge(requestOptions);
            var data = new ZenreTix.WebApi.Data.List_SetRankOnSaleDocumentRequest { SaleTypeStageLinkId = saleTypeStageLinkId, ItemsIds = itemsIds };
            try 
            {
                var resp = await SendRequestObject(HttpMethod.Post, url, data, wOptions, _json).ConfigureAwait(false);
             }
            finally { Finally (requestOptions); }
        }
        /// <summary>
        /// Project counterpart of the sale rank methods, keyed by a project type status link id.
        /// </summary>
        public async Task SetRankOnProjectActivityAsync(int projectTypeStatusLinkId, int[] itemsIds, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SetRankOnProjectActivity" ;
            var wOptions = Merge(requestOptions);
            var data = new ZenreTix.WebApi.Data.List_SetRankOnProjectActivityRequest { ProjectTypeStatusLinkId = projectTypeStatusLinkId, ItemsIds = itemsIds };
            try 
            {
                var resp = await SendRequestObject(HttpMethod.Post, url, data, wOptions, _json).ConfigureAwait(false);
             }
            finally { Finally (requestOptions); }
        }
        /// <summary>
        /// Same shape as SetRankOnProjectActivityAsync, posted to SetRankOnProjectDocument.
        /// </summary>
        public async Task SetRankOnProjectDocumentAsync(int projectTypeStatusLinkId, int[] itemsIds, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SetRankOnProjectDocument" ;
            var wOptions = Merge(requestOptions);
            var data = new ZenreTix.WebApi.Data.List_SetRankOnProjectDocumentRequest { ProjectTypeStatusLinkId = projectTypeStatusLinkId, ItemsIds = itemsIds };
            try 
            {
                var resp = await SendRequestObject(HttpMethod.Post, url, data, wOptions, _json).ConfigureAwait(false);
             }
            finally { Finally (requestOptions); }
        }
        /// <summary>
        /// Returns every item of one list definition as a ListItemEntity array; includeDeleted is
        /// always sent explicitly, so false is transmitted rather than omitted by this code.
        /// </summary>
        public async Task<ZenreTix.WebApi.Data.ListItemEntity[]> GetAllFromListDefinitionAsync(int udListDefinitionId, bool includeDeleted, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetAllFromListDefinition" ;
            var wOptions = Merge(requestOptions);
            var data = new ZenreTix.WebApi.Data.List_GetAllFromListDefinitionRequest { UdListDefinitionId = udListDefinitionId, IncludeDeleted = includeDeleted };
            try 
            {
                var resp = await SendRequestObject(HttpMethod.Post, url, data, wOptions, _json).ConfigureAwait(false);
                return await ParseResponse<ZenreTix.WebApi.Data.ListItemEntity[]>(resp).ConfigureAwait(false);
             }
            finally { Finally (requestOptions); }
        }
    }
}
