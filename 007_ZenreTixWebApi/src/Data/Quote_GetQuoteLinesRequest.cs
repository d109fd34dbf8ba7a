/*
 * Holds one quote alternative id, which is 0 when the payload omits it.
 */
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Security.Cryptography;

namespace ZenreTix.WebApi.Data
{
    public class Quote_GetQuoteLinesRequest
    {

        
        public int QuoteAlternativeId { get; set; }

    }
    
}
