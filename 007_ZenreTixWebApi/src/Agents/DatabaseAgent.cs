using System.Net.Http;
using System.Threading.Tasks;
using ZenreTix.WebApi.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ZenreTix.WebApi.Agents
{
    /// <summary>
    /// Client agent for the database-level endpoints, built on the same request pattern as the
    /// other agents: base URL plus fixed path, POST, then Finally.
    /// </summary>
    public class DatabaseAgent : AgentBase, IDatabaseAgent
    {
        private string _basePath = "v1/Agents/Database/";

        /// <summary>
        /// Uses the same empty-string base construction as the other agents' HttpClient
        /// constructors.
        /// </summary>
        public DatabaseAgent(HttpClient httpClient)
            : base("", httpClient)
        {
        }

        public DatabaseAgent(WebApiOptions options, HttpClient httpClient = null)
            : base(options, httpClient)
        {
        }

        /// <summary>
        /// Gets steps currently in the database.
        /// </summary>
        /// <remarks>
        /// Steps are the atomic commands in ZenreTix Shell Script. They build the interface of a routine.
        /// </remarks>
        public async Task<DictionaryStepInformation[]> GetStepsInDatabaseAsync(RequestOptions requestOptions = null)
        {
            // Sends an empty typed request object, not null, so the body is serialized as an empty
            // JSON object.
            string resourceUrl = _config.BaseUrl + _basePath + "GetStepsInDatabase";
            WebApiOptions options = Merge(requestOptions);
            Database_GetStepsInDatabaseRequest body = new Database_GetStepsInDatabaseRequest()
            {
            };
            try
            {
                HttpResponseMessage response =
                    await SendRequestObject(HttpMethod.Post, resourceUrl, body, options, _json).ConfigureAwait(false);
                return await ParseResponse<DictionaryStepInformation[]>(response).ConfigureAwait(false);
            }
            finally	
            {	
                Finally(requestOptions);	
            }
        }

        /// <summary>
        /// Get steps in the database in .Net C++ syntax. Resulting code will be able to directly be implemented in
        /// both SoServerControl.cs and SoProcessControl.cs.
        /// </summary>
        public async Task<DictionaryStepInformation[]> GetStepsFromNetServerCodeAsync(RequestOptions requestOptions = null)
        {
            // Same empty-object body as GetStepsInDatabase. Only the action name and the kind of
            // step source on the server differ.
            string resourceUrl = _config.BaseUrl + _basePath + "GetStepsFromNetServerCode";
            WebApiOptions options = Merge(requestOptions);
            Database_GetStepsFromNetServerCodeRequest body = new Database_GetStepsFromNetServerCodeRequest()
            {
            };
            try
            {
                HttpResponseMessage response = 
                    await SendRequestObject(HttpMethod.Post, resourceUrl, body, options, _json).ConfigureAwait(false);
                return await ParseResponse<DictionaryStepInformation[]>(response).ConfigureAwait(false);
            }
            finally	
            {	
                Finally(requestOptions);	
            }
        }
    }
}
