/*
 * Holds one quote id, which is 0 when the payload leaves it out.
 */
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Security.Cryptography;

namespace ZenreTix.WebApi.Data
{
    public class Quote_GetQuoteVersionsRequest
    {

        
        public int QuoteId { get; set; }

    }
    
}
