/*
 * Exposes the audience endpoints of the web API: layout entities, configuration parameters
 * addressed by layout name, by parameter name alone or together with a person id, and images
 * stored per layout. Each method builds its address from _config.BaseUrl, the fixed relative path
 * and an action name, and passes the caller's options through Merge. It then POSTs a body through
 * SendRequestObject and, where a value is returned, converts the response with ParseResponse into
 * the declared type. The four byte[] getters pass a caller-chosen content type where the other
 * calls pass _json. Every method calls Finally with the caller's original options once the attempt
 * ends, successful or not.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging.Abstractions;
using Newtonsoft.Json;
using ZenreTix.WebApi.Data;

namespace ZenreTix.WebApi.Agents
{
    public class AudienceAgent : AgentBase, IAudienceAgent
    {
        /// <summary>
        /// Concatenated straight after BaseUrl, e.g. BaseUrl + "v1/Agents/Audience/" +
        /// "GetLogoImage"; changing it moves the address of every call in this class at once.
        /// </summary>
        private string _basePath = "v1/Agents/Audience/";

        /// <summary>
        /// Gives the base an empty string where the other constructor gives WebApiOptions.
        /// </summary>
        public AudienceAgent(HttpClient httpClient) : base("", httpClient)
        {
        }

        /// <summary>
        /// The client is optional and defaults to null; both arguments go to the base constructor
        /// unchanged.
        /// </summary>
        public AudienceAgent(WebApiOptions options, HttpClient httpClient = null)
            : base(options, httpClient)
        {
        }

        public async Task<AudienceLayoutEntity> CreateDefaultAudienceLayoutEntityAsync(RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "CreateDefaultAudienceLayoutEntity";

            // Merge is called outside the try block, so if it throws, Finally never runs for this
            // call; the same ordering holds in every method below.
            var options = Merge(requestOptions);

            try
            {
                // The body is the literal null; the action takes no input from this side and the
                // response is parsed as an AudienceLayoutEntity.
                var response = await SendRequestObject(HttpMethod.Post, url, null, options, _json).ConfigureAwait(false);
                return await ParseResponse<AudienceLayoutEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        public async Task<AudienceLayoutEntity> SaveAudienceLayoutEntityAsync(AudienceLayoutEntity audienceLayoutEntity, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SaveAudienceLayoutEntity";

            var options = Merge(requestOptions);

            try
            {
                // The entity itself is the body, not wrapped in a request object. The returned
                // value is a separate instance parsed from the response; the argument object is
                // not modified here.
                var response = await SendRequestObject(HttpMethod.Post, url, audienceLayoutEntity, options, _json).ConfigureAwait(false);
                return await ParseResponse<AudienceLayoutEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        public async Task DeleteAudienceLayoutEntityAsync(int audienceLayoutEntityId, RequestOptions requestOptions = null)
        {
            // The id is sent twice, in the query string and again in the ValueWrapper body. For id
            // 7 the address ends in "DeleteAudienceLayoutEntity?audienceLayoutEntityId=7" and the
            // body wraps 7.
            var url = _config.BaseUrl + _basePath + "DeleteAudienceLayoutEntity?audienceLayoutEntityId=" + audienceLayoutEntityId;

            var options = Merge(requestOptions);

            var req = new ValueWrapper<int>(audienceLayoutEntityId);

            try
            {
                // Nothing is parsed; completion of the send is the whole result.
                await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        public async Task<AudienceConfigParameter> SaveConfigParameterAsync(String layoutName, AudienceConfigParameter configParameter, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SaveConfigParameter";

            var options = Merge(requestOptions);

            // Layout name and parameter travel together in one request object. The value returned
            // is whatever ParseResponse builds from the response, not the instance passed in.
            var req = new Audience_SaveConfigParameterRequest
            {
                LayoutName = layoutName,
                ConfigParameter = configParameter
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                return await ParseResponse<AudienceConfigParameter>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        public async Task<string> GetConfigParameterValueAsync(String layoutName, String parameterName, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetConfigParameterValue";

            var options = Merge(requestOptions);

            // Lookups by layout take both names in one object; no validation of either string,
            // including null, happens before sending.
            var req = new Audience_GetConfigParameterValueRequest
            {
                LayoutName = layoutName,
                ParameterName = parameterName
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                return await ParseResponse<string>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Sends the same two names as GetConfigParameterValueAsync to a different action, and
        /// parses the whole AudienceConfigParameter instead of a string.
        /// </summary>
        public async Task<AudienceConfigParameter> GetConfigParameterAsync(String layoutName, String parameterName, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetConfigParameter";

            var options = Merge(requestOptions);

            var req = new Audience_GetConfigParameterRequest
            {
                LayoutName = layoutName,
                ParameterName = parameterName
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                return await ParseResponse<AudienceConfigParameter>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        public async Task DeleteConfigParameterAsync(String layoutName, String parameterName, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "DeleteConfigParameter";

            var options = Merge(requestOptions);

            var req = new Audience_DeleteConfigParameterRequest
            {
                LayoutName = layoutName,
                ParameterName = parameterName
            };

            try
            {
                // The delete returns no value, so any response content is ignored.
                await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        public async Task<AudienceConfigParameter> GetMyConfigParameterAsync(String parameterName, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetMyConfigParameter";

            var options = Merge(requestOptions);

            // Only the parameter name is sent; no layout name or person id appears in this
            // request, unlike the layout and person lookups.
            var req = new Audience_GetMyConfigParameterRequest
            {
                ParameterName = parameterName
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                return await ParseResponse<AudienceConfigParameter>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        public async Task<string> GetMyConfigParameterValueAsync(String parameterName, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetMyConfigParameterValue";

            var options = Merge(requestOptions);

            // Same request shape as GetMyConfigParameterAsync; only the action name and the parsed
            // type, string instead of AudienceConfigParameter, differ.
            var req = new Audience_GetMyConfigParameterValueRequest
            {
                ParameterName = parameterName
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                return await ParseResponse<string>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        public async Task<string> GetConfigParameterValueOnPersonAsync(String parameterName, int personId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetConfigParameterValueOnPerson";

            var options = Merge(requestOptions);

            // Pairs the parameter name with a person id. This method reads the response as a
            // string, while GetConfigParameterOnPersonAsync sends the same pair and reads an
            // AudienceConfigParameter.
            var req = new Audience_GetConfigParameterValueOnPersonRequest
            {
                ParameterName = parameterName,
                PersonId = personId
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                return await ParseResponse<string>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        public async Task<AudienceConfigParameter> GetConfigParameterOnPersonAsync(String parameterName, int personId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetConfigParameterOnPerson";

            var options = Merge(requestOptions);

            var req = new Audience_GetConfigParameterOnPersonRequest
            {
                ParameterName = parameterName,
                PersonId = personId
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                return await ParseResponse<AudienceConfigParameter>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        public async Task<AudienceConfigParameter[]> GetConfigParametersByLayoutNameAsync(String layoutName, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetConfigParametersByLayoutName";

            var options = Merge(requestOptions);

            var req = new Audience_GetConfigParametersByLayoutNameRequest
            {
                LayoutName = layoutName
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                // The response is parsed as an AudienceConfigParameter array; this method adds no
                // filtering or checks of its own on layoutName.
                return await ParseResponse<AudienceConfigParameter[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        public async Task<AudienceConfigParameter[]> GetMyConfigParametersAsync(RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetMyConfigParameters";

            var options = Merge(requestOptions);

            // An instance of the request type is sent even though no properties are set, in
            // contrast to the null bodies in CreateDefaultAudienceLayoutEntityAsync and
            // GetAudienceLayoutEntityAsync.
            var req = new Audience_GetMyConfigParametersRequest();

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                return await ParseResponse<AudienceConfigParameter[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        public async Task<AudienceConfigParameter[]> GetConfigParametersOnPersonAsync(int personId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetConfigParametersOnPerson";

            var options = Merge(requestOptions);

            // Only the person id is sent, and the result is an array rather than the single
            // parameter returned by the OnPerson lookups that also take a name.
            var req = new Audience_GetConfigParametersOnPersonRequest
            {
                PersonId = personId
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                return await ParseResponse<AudienceConfigParameter[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        public async Task<AudienceLayoutEntity> GetAudienceLayoutEntityAsync(int audienceLayoutEntityId, RequestOptions requestOptions = null)
        {
            // The id goes only in the query string and the body stays null. For example, id 12
            // gives an address ending in "GetAudienceLayoutEntity?audienceLayoutEntityId=12".
            var url = _config.BaseUrl + _basePath + "GetAudienceLayoutEntity?audienceLayoutEntityId=" + audienceLayoutEntityId;

            var options = Merge(requestOptions);

            object req = null;

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                return await ParseResponse<AudienceLayoutEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        public async Task<AudienceLayoutEntity> GetAudienceLayoutByNameAsync(String layoutName, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetAudienceLayoutByName";

            var options = Merge(requestOptions);

            // The layout is located by name in the body rather than by id in the query string as
            // in GetAudienceLayoutEntityAsync.
            var req = new Audience_GetAudienceLayoutByNameRequest
            {
                LayoutName = layoutName
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                return await ParseResponse<AudienceLayoutEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        public async Task<AudienceLayoutEntity> GetMyAudienceLayoutAsync(RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetMyAudienceLayout";

            var options = Merge(requestOptions);

            // Uses the same empty-object body as GetMyConfigParametersAsync rather than null.
            var req = new Audience_GetMyAudienceLayoutRequest();

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                return await ParseResponse<AudienceLayoutEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        public async Task<AudienceLayoutEntity> GetAudienceLayoutOnPersonAsync(int personId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetAudienceLayoutOnPerson";

            var options = Merge(requestOptions);

            // The person id is the only input; the response is parsed into a single
            // AudienceLayoutEntity.
            var req = new Audience_GetAudienceLayoutOnPersonRequest
            {
                PersonId = personId
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                return await ParseResponse<AudienceLayoutEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// The default returnContentType is "application/octet-stream", which is used when the
        /// caller omits the argument.
        /// </summary>
        public async Task<byte[]> GetDefaultProjectImageAsync(String layoutName, string returnContentType = "application/octet-stream", RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetDefaultProjectImage";

            var options = Merge(requestOptions);

            var req = new Audience_GetDefaultProjectImageRequest
            {
                LayoutName = layoutName
            };

            try
            {
                // The content type goes in the argument position the JSON calls fill with _json.
                // An explicit null falls back to _binary, so passing null and omitting the
                // argument can send different values.
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, returnContentType ?? _binary).ConfigureAwait(false);
                // Parsed as byte[] rather than into a model type, so the bytes come back as the
                // result.
                return await ParseResponse<byte[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        public async Task SetDefaultProjectImageAsync(String layoutName, byte[] image, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SetDefaultProjectImage";

            var options = Merge(requestOptions);

            // The image bytes ride inside a request object sent with _json. Uploads therefore use
            // the JSON setting, while the matching getters use returnContentType.
            var req = new Audience_SetDefaultProjectImageRequest
            {
                LayoutName = layoutName,
                Image = image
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

        public async Task SetDefaultPersonImageAsync(String layoutName, byte[] image, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SetDefaultPersonImage";

            var options = Merge(requestOptions);

            // Same request shape as SetDefaultProjectImageAsync; only the action name differs, and
            // nothing is parsed from the response.
            var req = new Audience_SetDefaultPersonImageRequest
            {
                LayoutName = layoutName,
                Image = image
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

        public async Task<byte[]> GetDefaultPersonImageAsync(String layoutName, string returnContentType = "application/octet-stream", RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetDefaultPersonImage";

            var options = Merge(requestOptions);

            var req = new Audience_GetDefaultPersonImageRequest
            {
                LayoutName = layoutName
            };

            try
            {
                // As in GetDefaultProjectImageAsync, a null returnContentType is replaced by
                // _binary before the request goes out.
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, returnContentType ?? _binary).ConfigureAwait(false);
                return await ParseResponse<byte[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        public async Task SetDefaultCountryFlagAsync(String layoutName, byte[] image, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SetDefaultCountryFlag";

            var options = Merge(requestOptions);

            // Takes layoutName and Image like the other image setters; the task ends once the send
            // completes.
            var req = new Audience_SetDefaultCountryFlagRequest
            {
                LayoutName = layoutName,
                Image = image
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

        public async Task<byte[]> GetDefaultCountryFlagAsync(String layoutName, string returnContentType = "application/octet-stream", RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetDefaultCountryFlag";

            var options = Merge(requestOptions);

            var req = new Audience_GetDefaultCountryFlagRequest
            {
                LayoutName = layoutName
            };

            try
            {
                // The same content-type fallback as the other byte[] getters applies; the result
                // is the raw response parsed as byte[].
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, returnContentType ?? _binary).ConfigureAwait(false);
                return await ParseResponse<byte[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        public async Task<byte[]> GetLogoImageAsync(String layoutName, string returnContentType = "application/octet-stream", RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetLogoImage";

            var options = Merge(requestOptions);

            // Only the layout name is sent; the logo bytes come back through
            // ParseResponse<byte[]>.
            var req = new Audience_GetLogoImageRequest
            {
                LayoutName = layoutName
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, returnContentType ?? _binary).ConfigureAwait(false);
                return await ParseResponse<byte[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        public async Task SetLogoImageAsync(String layoutName, byte[] image, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SetLogoImage";

            var options = Merge(requestOptions);

            var req = new Audience_SetLogoImageRequest
            {
                LayoutName = layoutName,
                Image = image
            };

            try
            {
                // Like every setter in this class, it sends layoutName and Image with _json and
                // returns once SendRequestObject completes, with Finally still running afterwards.
                await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
    }
}
