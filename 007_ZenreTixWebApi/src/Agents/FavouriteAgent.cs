/*
 * Wraps the Favourite endpoints of a web API: each public method sends one HTTP request and, where
 * the endpoint returns data, reads the result back. Every method follows the same sequence. It
 * builds the URL from the configured base URL, the fixed favourite path and an action name. It
 * then merges the per-call request options and fills a request object from its arguments. That
 * object is POSTed through the inherited SendRequestObject using the shared _json settings, and
 * the response is parsed when a value is expected. Finally(requestOptions) always runs at the end,
 * whether the call succeeds or throws.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using ZenreTix.WebApi.Data;

namespace ZenreTix.WebApi.Agents
{
    public class FavouriteAgent : AgentBase, IFavouriteAgent, IDisposable
    {
        /// <summary>
        /// The trailing slash lets an action name be appended directly, for example
        /// "v1/Agents/Favourite/IsFavourite". No separator is added before this path, so the base
        /// URL has to supply its own trailing slash.
        /// </summary>
        private string _basePath = "v1/Agents/Favourite/";

        public FavouriteAgent(HttpClient httpClient) : base("", httpClient)
        {
        }

        /// <summary>
        /// httpClient may be left out, in which case the base constructor receives null and decides
        /// how requests are sent.
        /// </summary>
        public FavouriteAgent(WebApiOptions options, HttpClient httpClient = null) : base(options, httpClient)
        {
        }

        /// <summary>
        /// Determines whether a Favourite is registered for the current context.
        /// </summary>
        public async Task<bool> IsFavouriteAsync(string tableName, int recordId, int associateId, RequestOptions requestOptions = null)
        {
            // The URL is rebuilt from _config on every call, so a change to the configuration
            // takes effect at the next request.
            var urlPath = _config.BaseUrl + _basePath + "IsFavourite";

            // Merge runs before the try block, so if it throws, Finally is never called for this
            // request.
            var webApiOptions = Merge(requestOptions);

            var data = new Favourite_IsFavouriteRequest();
            data.TableName = tableName;
            data.RecordId = recordId;
            data.AssociateId = associateId;

            try
            {
                // Even this read-only query is sent as POST, with the arguments in the JSON body
                // rather than in the query string.
                var response = await SendRequestObject(HttpMethod.Post, urlPath, data, webApiOptions, _json).ConfigureAwait(false);

                // The response body is read as a bool; any failure in sending or parsing
                // propagates to the caller after the finally block has run.
                return await this.ParseResponse<bool>(response).ConfigureAwait(false);
            }
            finally
            {
                // Receives the caller's original requestOptions, not the merged webApiOptions, and
                // runs on both success and exception.
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Add a record to Favourite.
        /// </summary>
        public async Task AddFavouriteAsync(string tableName, int recordId, int associateId, string extraInfo, RequestOptions requestOptions = null)
        {
            var urlPath = _config.BaseUrl + _basePath + "AddFavourite";

            var webApiOptions = Merge(requestOptions);

            var data = new Favourite_AddFavouriteRequest();
            data.TableName = tableName;
            data.RecordId = recordId;
            data.AssociateId = associateId;
            data.ExtraInfo = extraInfo;

            try
            {
                // The response is not parsed, so completing without an exception is the only sign
                // of success.
                await SendRequestObject(HttpMethod.Post, urlPath, data, webApiOptions, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Add multiple records to Favourite.
        /// </summary>
        /// <param name = "tableName">The table of the records.</param>
        /// <param name = "recordIds">An array of recordIds.</param>
        /// <param name = "associateId">The owner of Favourites.</param>
        /// <param name = "extraInfo">Record qualifier.</param>
        public async Task AddFavouritesAsync(string tableName, int[] recordIds, int associateId, string extraInfo, RequestOptions requestOptions = null)
        {
            var urlPath = _config.BaseUrl + _basePath + "AddFavourites";

            var webApiOptions = Merge(requestOptions);

            var data = new Favourite_AddFavouritesRequest();
            data.TableName = tableName;
            // The array is passed through as given; a null or empty array reaches the server
            // without any check here.
            data.RecordIds = recordIds;
            data.AssociateId = associateId;
            data.ExtraInfo = extraInfo;

            try
            {
                await SendRequestObject(HttpMethod.Post, urlPath, data, webApiOptions, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Gets all Favourites for a specific table and associate.
        /// </summary>
        public async Task<Favourite[]> GetFavouritesAsync(string tableName, int associateId, RequestOptions requestOptions = null)
        {
            var urlPath = _config.BaseUrl + _basePath + "GetFavourites";

            var webApiOptions = Merge(requestOptions);

            var data = new Favourite_GetFavouritesRequest();
            data.TableName = tableName;
            data.AssociateId = associateId;

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, urlPath, data, webApiOptions, _json).ConfigureAwait(false);

                // Parsed as an array of Favourite; the ids it contains are the ones
                // RemoveFavouritesByIdAsync expects.
                return await this.ParseResponse<Favourite[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Removes a Favourite bookmark on a given record for a specific associate.
        /// </summary>
        public async Task RemoveFavouriteAsync(string tableName, int recordId, int associateId, RequestOptions requestOptions = null)
        {
            var urlPath = _config.BaseUrl + _basePath + "RemoveFavourite";

            var webApiOptions = Merge(requestOptions);

            var data = new Favourite_RemoveFavouriteRequest();
            data.TableName = tableName;
            data.RecordId = recordId;
            data.AssociateId = associateId;

            try
            {
                await SendRequestObject(HttpMethod.Post, urlPath, data, webApiOptions, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Removes all Favourite of a given Associate for a table.
        /// </summary>
        public async Task RemoveAllFavouritesAsync(string tableName, int associateId, RequestOptions requestOptions = null)
        {
            var urlPath = _config.BaseUrl + _basePath + "RemoveAllFavourites";

            var webApiOptions = Merge(requestOptions);

            var data = new Favourite_RemoveAllFavouritesRequest();
            data.TableName = tableName;
            data.AssociateId = associateId;

            try
            {
                await SendRequestObject(HttpMethod.Post, urlPath, data, webApiOptions, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Toggles the favourite on a given record for a specific associate
        /// </summary>
        public async Task<bool> ToggleFavouriteAsync(string tableName, int recordId, int associateId, string extraInfo, RequestOptions requestOptions = null)
        {
            // Unlike Add and Remove, this call returns a value, so callers learn the outcome from
            // a single round trip instead of calling IsFavouriteAsync afterwards.
            var urlPath = _config.BaseUrl + _basePath + "ToggleFavourite";

            var webApiOptions = Merge(requestOptions);

            var data = new Favourite_ToggleFavouriteRequest();
            data.TableName = tableName;
            data.RecordId = recordId;
            data.AssociateId = associateId;
            data.ExtraInfo = extraInfo;

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, urlPath, data, webApiOptions, _json).ConfigureAwait(false);

                // The returned bool comes from the server as is; this method neither inspects nor
                // inverts it.
                return await this.ParseResponse<bool>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Remove multiple favourites.
        /// </summary>
        /// <remarks>Use GetFavourites() to get all the favourite ids you need</remarks>
        /// <param name = "favouriteIds">The ids of the favourites you want to remove</param>
        public async Task RemoveFavouritesByIdAsync(int[] favouriteIds, RequestOptions requestOptions = null)
        {
            var urlPath = _config.BaseUrl + _basePath + "RemoveFavouritesById";

            var webApiOptions = Merge(requestOptions);

            var data = new Favourite_RemoveFavouritesByIdRequest();
            // Only ids are sent, with no table or associate, so the server identifies each
            // favourite by id alone. Duplicates and an empty array are forwarded unchanged.
            data.FavouriteIds = favouriteIds;

            try
            {
                // As with the other void methods, the response is ignored once the send completes
                // without throwing.
                await SendRequestObject(HttpMethod.Post, urlPath, data, webApiOptions, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
    }
}
