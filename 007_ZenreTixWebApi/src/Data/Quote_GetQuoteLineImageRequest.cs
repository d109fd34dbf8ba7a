/*
 * Pairs a quote line id with a Rank int; both default to 0 when absent.
 */
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Security.Cryptography;

namespace ZenreTix.WebApi.Data
{
    public class Quote_GetQuoteLineImageRequest
    {

        
        public int QuoteLineId { get; set; }

        
        public int Rank { get; set; }

    }
    
}
