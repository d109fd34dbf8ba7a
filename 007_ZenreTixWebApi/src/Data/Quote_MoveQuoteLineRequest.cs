/*
 * Pairs a quote line id with a bool named Direction, which is false when omitted.
 */
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Security.Cryptography;

namespace ZenreTix.WebApi.Data
{
    public class Quote_MoveQuoteLineRequest
    {

        
        public int QuoteLineId { get; set; }

        
        public bool Direction { get; set; }

    }
    
}
