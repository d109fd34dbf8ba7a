/*
 * Client-side wrapper for the phone-list routes of a web API. Each public method turns its
 * arguments into one request object, POSTs it to a route under "v1/Agents/PhoneList/", and, where
 * it has a result, parses the reply into its return type. Every method keeps the same order: build
 * the route, call Merge on the caller's options, build the request, send, then parse. Finally is
 * then called with the caller's original options inside a finally block, so it runs even when
 * sending or parsing throws. Configuration, serializer settings and the send and parse helpers
 * come from AgentBase.
 */
using System;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Agents
{
/// <summary>
/// Keeps no fields of its own beyond the route prefix; _config, _json and the HTTP helpers are
/// inherited from AgentBase.
/// </summary>
public class PhoneListAgent : AgentBase, IPhoneListAgent
{
    /// <summary>
    /// Appended straight after _config.BaseUrl with no separator inserted, so BaseUrl needs its own
    /// trailing slash: BaseUrl "base/" plus this prefix plus "Search" gives
    /// "base/v1/Agents/PhoneList/Search".
    /// </summary>
    private string _basePath = "v1/Agents/PhoneList/";
    
	/// <summary>
	/// Takes only an HttpClient, while the overload below hands WebApiOptions and an optional
	/// client (null by default) to AgentBase.
	/// </summary>
	public PhoneListAgent(System.Net.Http.HttpClient httpClient) : base("", httpClient) { }
    public PhoneListAgent(WebApiOptions options, System.Net.Http.HttpClient? httpClient = null) : base(options, httpClient) { }        


    /// <summary>
    /// Sends the text as SearchString and returns the matches parsed from the reply as a
    /// PhoneListItem array; the text is forwarded unchecked, null or empty included.
    /// </summary>
    public async Task<Data.PhoneListItem[]> SearchAsync(string searchString, RequestOptions? requestOptions = null) 
    {  
        var route = _config.BaseUrl + _basePath + "Search";
        // Merge receives the caller's options, which may be null; the merged value is used only
        // for the send, while Finally later gets the unmerged requestOptions.
        var options = Merge(requestOptions);
        var request = new Data.PhoneList_SearchRequest {
            SearchString = searchString        };

        try
        {
            // Reads are POSTs too; ConfigureAwait(false) lets the continuation resume without the
            // caller's synchronization context.
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, route, request, options, _json).ConfigureAwait(false);
            // An exception from parsing still passes through the finally block below before
            // reaching the caller.
            return await ParseResponse<Data.PhoneListItem[]>(response).ConfigureAwait(false);
        }        
        finally 
        { 
            // Runs once per call on both success and failure, always with the caller's original
            // argument rather than the merged options.
            Finally(requestOptions); 
        }		
    }



    /// <summary>
    /// Like SearchAsync, but the request also carries a PhoneListPreferences object next to the
    /// search text and goes to the "SearchWithPreferences" route.
    /// </summary>
    public async Task<Data.PhoneListItem[]> SearchWithPreferencesAsync(string searchString, Data.PhoneListPreferences preferences, RequestOptions? requestOptions = null) 
    {  
        var route = _config.BaseUrl + _basePath + "SearchWithPreferences";
        var options = Merge(requestOptions);
        var request = new Data.PhoneList_SearchWithPreferencesRequest {
            SearchString = searchString,
			Preferences = preferences        };

        try
        {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, route, request, options, _json).ConfigureAwait(false);
            return await ParseResponse<Data.PhoneListItem[]>(response).ConfigureAwait(false);
        }        
        finally 
        { 
            Finally(requestOptions); 
        }		
    }



    /// <summary>
    /// Posts only the department id and returns the PhoneListItem array parsed from the reply.
    /// </summary>
    public async Task<Data.PhoneListItem[]> GetDepartmentPhonesAsync(int departmentId, RequestOptions? requestOptions = null) 
    {  
        var route = _config.BaseUrl + _basePath + "GetDepartmentPhones";
        var options = Merge(requestOptions);
        var request = new Data.PhoneList_GetDepartmentPhonesRequest {
            DepartmentId = departmentId        };

        try
        {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, route, request, options, _json).ConfigureAwait(false);
            return await ParseResponse<Data.PhoneListItem[]>(response).ConfigureAwait(false);
        }        
        finally 
        { 
            Finally(requestOptions); 
        }		
    }



    public async Task<Data.PhoneListItem[]> GetFavoritesPhonesAsync(RequestOptions? requestOptions = null) 
    {  
        var route = _config.BaseUrl + _basePath + "GetFavoritesPhones";
        var options = Merge(requestOptions);
        // No properties are set, so the route name alone selects what is fetched.
        var request = new Data.PhoneList_GetFavoritesPhonesRequest {                };

        try
        {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, route, request, options, _json).ConfigureAwait(false);
            return await ParseResponse<Data.PhoneListItem[]>(response).ConfigureAwait(false);
        }        
        finally 
        { 
            Finally(requestOptions); 
        }		
    }



    /// <summary>
    /// Same shape as GetDepartmentPhonesAsync, keyed by contact id instead.
    /// </summary>
    public async Task<Data.PhoneListItem[]> GetContactPhonesAsync(int contactId, RequestOptions? requestOptions = null) 
    {  
        var route = _config.BaseUrl + _basePath + "GetContactPhones";
        var options = Merge(requestOptions);
        var request = new Data.PhoneList_GetContactPhonesRequest {
            ContactId = contactId        };

        try
        {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, route, request, options, _json).ConfigureAwait(false);
            return await ParseResponse<Data.PhoneListItem[]>(response).ConfigureAwait(false);
        }        
        finally 
        { 
            Finally(requestOptions); 
        }		
    }



    /// <summary>
    /// Posts a contact id; unlike the lookups, the reply is parsed as an int.
    /// </summary>
    public async Task<int> AddToFavoritesAsync(int contactId, RequestOptions? requestOptions = null) 
    {  
        var route = _config.BaseUrl + _basePath + "AddToFavorites";
        var options = Merge(requestOptions);
        var request = new Data.PhoneList_AddToFavoritesRequest {
            ContactId = contactId        };

        try
        {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, route, request, options, _json).ConfigureAwait(false);
            return await ParseResponse<int>(response).ConfigureAwait(false);
        }        
        finally 
        { 
            Finally(requestOptions); 
        }		
    }



    /// <summary>
    /// Reads a PhoneListPreferences object back; SetPreferencesAsync posts the same type to the
    /// "SetPreferences" route.
    /// </summary>
    public async Task<Data.PhoneListPreferences> GetPreferencesAsync(RequestOptions? requestOptions = null) 
    {  
        var route = _config.BaseUrl + _basePath + "GetPreferences";
        var options = Merge(requestOptions);
        var request = new Data.PhoneList_GetPreferencesRequest {                };

        try
        {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, route, request, options, _json).ConfigureAwait(false);
            return await ParseResponse<Data.PhoneListPreferences>(response).ConfigureAwait(false);
        }        
        finally 
        { 
            Finally(requestOptions); 
        }		
    }



    public async Task SetPreferencesAsync(Data.PhoneListPreferences preferences, RequestOptions? requestOptions = null) 
    {  
        var route = _config.BaseUrl + _basePath + "SetPreferences";
        var options = Merge(requestOptions);
        var request = new Data.PhoneList_SetPreferencesRequest {
            Preferences = preferences        };

        try
        {
            // The task completes when the POST does; nothing is parsed from the reply.
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, route, request, options, _json).ConfigureAwait(false);
        }        
        finally 
        { 
            Finally(requestOptions); 
        }		
    }



}


}
