/*
 * Wraps the associate endpoints of the web API as asynchronous calls that all follow one pattern.
 * Each call builds an address from _config.BaseUrl, the fixed relative path and an action name,
 * then passes the caller's options through Merge. It then POSTs a body through SendRequestObject
 * and, where a value is expected, converts the response with ParseResponse. The inherited Finally
 * call then runs with the caller's original options, whether sending and parsing succeed or throw.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging.Abstractions;
using Newtonsoft.Json;
using ZenreTix.WebApi.Data;

namespace ZenreTix.WebApi.Agents
{
    public class AssociateAgent : AgentBase, IAssociateAgent
    {
        /// <summary>
        /// Appended to BaseUrl with no separator, so GetAssociate with id 42 targets BaseUrl +
        /// "v1/Agents/Associate/GetAssociate?associateId=42"; BaseUrl must end in a slash for the
        /// path to start a new segment.
        /// </summary>
        private string _basePath = "v1/Agents/Associate/";

        /// <summary>
        /// Gives the base an empty string where the other constructor gives WebApiOptions.
        /// </summary>
        public AssociateAgent(HttpClient httpClient) : base("", httpClient)
        {
        }

        /// <summary>
        /// The client defaults to null, and both values go to the base constructor unchanged.
        /// </summary>
        public AssociateAgent(WebApiOptions options, HttpClient httpClient = null)
            : base(options, httpClient)
        {
        }

        public async Task<Associate> GetAssociateAsync(int associateId, RequestOptions requestOptions = null)
        {
            // The id travels only in the query string, which is why the body below is null; an id
            // of -5 becomes "associateId=-5".
            var url = _config.BaseUrl + _basePath + "GetAssociate?associateId=" + associateId;

            // Merge runs before the try block, so an exception here skips Finally. The merged
            // value is what gets sent, while Finally receives the caller's original argument,
            // which may be null.
            var options = Merge(requestOptions);

            object req = null;

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                return await ParseResponse<Associate>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        public async Task<Associate> GetAssociateByPersonIdAsync(int personId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetAssociateByPersonId";

            var options = Merge(requestOptions);

            // Unlike GetAssociateAsync, the person id goes in the body object and the address has
            // no query string.
            var req = new Associate_GetAssociateByPersonIdRequest
            {
                PersonId = personId
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                return await ParseResponse<Associate>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        public async Task<string[]> GetNoteAsync(int associateId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetNote";

            var options = Merge(requestOptions);

            var req = new Associate_GetNoteRequest
            {
                AssociateId = associateId
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                return await ParseResponse<string[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        public async Task SaveNoteAsync(int associateId, string[] note, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SaveNote";

            var options = Merge(requestOptions);

            var req = new Associate_SaveNoteRequest
            {
                AssociateId = associateId,
                Note = note
            };

            try
            {
                // No result is parsed; the task completes once SendRequestObject does, and its
                // response is discarded.
                await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        public async Task<Associate[]> GetAssociateListAsync(int[] associateIds, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetAssociateList";

            var options = Merge(requestOptions);

            // The id array itself is the body, with no wrapper object.
            var req = associateIds;

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                return await ParseResponse<Associate[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        public async Task<Associate[]> GetAssociatesByGroupAsync(int groupId, int type, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetAssociatesByGroup";

            var options = Merge(requestOptions);

            var req = new Associate_GetAssociatesByGroupRequest
            {
                GroupId = groupId,
                Type = type
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                return await ParseResponse<Associate[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        public async Task LogOffWindowsUsersAsync(int[] associateIds, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "LogOffWindowsUsers";

            var options = Merge(requestOptions);

            // The same kind of int array is wrapped here in a request object's AssociateIds
            // property, so the body shape differs from GetAssociateListAsync.
            var req = new Associate_LogOffWindowsUsersRequest
            {
                AssociateIds = associateIds
            };

            try
            {
                await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
    }
}
