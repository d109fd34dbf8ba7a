/*
 * Holds a single connector name string, which stays null when the payload omits it.
 */
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Security.Cryptography;

namespace ZenreTix.WebApi.Data
{
    public class Quote_CreateConnectionFromConnectorNameRequest
    {

        
        public string ConnectorName { get; set; }

    }
    
}
