/*
 * Holds one quote version id, a plain int defaulting to 0.
 */
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Security.Cryptography;

namespace ZenreTix.WebApi.Data
{
    public class Quote_GetOrderStateRequest
    {

        
        public int QuoteVersionId { get; set; }

    }
    
}
