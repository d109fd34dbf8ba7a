/*
 * Client wrapper for the navigator company endpoints, following the same pattern as the other
 * agents. Each method builds the URL from the base URL, the navigator path and an action name,
 * merges the options, POSTs through SendRequestObject and parses the reply as one NavigatorCompany
 * or an array of them, calling Finally in a finally block. All lookups use POST. The four methods
 * differ only in how they carry their input: a query string, no body, a bare array, or a request
 * object.
 */
using ZenreTix.WebApi.Data;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace ZenreTix.WebApi.Agents
{
    public class NavigatorAgent : AgentBase, INavigatorAgent
    {
        private string _basePath = "v1/Agents/Navigator/";

        public NavigatorAgent(HttpClient httpClient) : base("", httpClient)
        {
        }

        public NavigatorAgent(WebApiOptions options, HttpClient httpClient = null) : base(options, httpClient)
        {
        }
        
public async Task<NavigatorCompany> GetNavigatorCompanyAsync(int navigatorCompanyId, RequestOptions requestOptions = null)
        {
            // The id travels in the query string rather than the body; for example, an id of 42
            // gives "...GetNavigatorCompany?navigatorCompanyId=42".
            var uri = _config.BaseUrl + _basePath + "GetNavigatorCompany?navigatorCompanyId=" + navigatorCompanyId.ToString();

            var opts = Merge(requestOptions);

            // The variable is typed as object because var cannot be initialised from a bare null.
            object body = null;

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, body, opts, _json).ConfigureAwait(false);
                return await ParseResponse<NavigatorCompany>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
public async Task<NavigatorCompany[]> GetAllNavigatorCompanyAsync(RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "GetAllNavigatorCompany";

            var opts = Merge(requestOptions);

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, null, opts, _json).ConfigureAwait(false);
                return await ParseResponse<NavigatorCompany[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
public async Task<NavigatorCompany[]> GetNavigatorCompanyListAsync(int[] navigatorCompanyIds, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "GetNavigatorCompanyList";

            var opts = Merge(requestOptions);

            // The int array itself is the body, so the server receives a bare array rather than a
            // wrapper object with a named field.
            var body = navigatorCompanyIds;

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, body, opts, _json).ConfigureAwait(false);
                return await ParseResponse<NavigatorCompany[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
public async Task<NavigatorCompany[]> GetNavigatorCompaniesAsync(string name, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "GetNavigatorCompanies";

            var opts = Merge(requestOptions);

            // The name, null included, is placed in the request object as given; it is not checked
            // on this side.
            var body = new Navigator_GetNavigatorCompaniesRequest() { Name = name };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, body, opts, _json).ConfigureAwait(false);
                return await ParseResponse<NavigatorCompany[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
    }
}
