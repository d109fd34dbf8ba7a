/*
 * Carries a quote line id, image bytes and a Rank; the byte array is null when omitted.
 */
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Security.Cryptography;

namespace ZenreTix.WebApi.Data
{
    public class Quote_SaveQuoteLineImageRequest
    {

        
        public int QuoteLineId { get; set; }

        
        public byte[] Image { get; set; }

        
        public int Rank { get; set; }

    }
    
}
