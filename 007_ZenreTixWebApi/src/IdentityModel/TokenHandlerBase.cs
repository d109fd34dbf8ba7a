/*
 * Base for token validators. It builds one ConfigurationManager from an HTTP client and an online
 * environment, and leaves ValidateAsync to subclasses. Subclasses can use the handler and
 * validation parameters that the virtual properties supply.
 */
using Microsoft.IdentityModel.JsonWebTokens;
using Microsoft.IdentityModel.Tokens;
using System.Net.Http;
using System.Threading.Tasks;

namespace ZenreTix.WebApi.IdentityModel
{
    public abstract class TokenHandlerBase : ITokenHandler
    {
        private ConfigurationManager _configurationManager;

        protected TokenHandlerBase(HttpClient client, WebApi.Data.OnlineEnvironment environment = WebApi.Data.OnlineEnvironment.SOD)
        {
            // A null client is replaced by a new HttpClient, so the manager always receives one.
            _configurationManager = new ConfigurationManager(client ?? new HttpClient(), environment);
        }

        protected ConfigurationManager ConfigurationManager
        {
            get { return _configurationManager; }
        }

        /// <summary>
        /// Each read creates a new handler; override it to supply a configured one.
        /// </summary>
        protected virtual JsonWebTokenHandler SecurityTokenHandler
        {
            get { return new JsonWebTokenHandler(); }
        }

        /// <summary>
        /// Each read returns new default parameters, so changes to a returned instance are not
        /// kept.
        /// </summary>
        protected virtual TokenValidationParameters ValidationParameters
        {
            get { return new TokenValidationParameters(); }
        }

        public abstract Task<Microsoft.IdentityModel.JsonWebTokens.TokenValidationResult> ValidateAsync(string token);
    }
}
