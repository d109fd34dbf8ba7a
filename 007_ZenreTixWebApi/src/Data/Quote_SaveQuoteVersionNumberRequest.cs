/*
 * Pairs a quote version id with a Number string; the string is null when omitted.
 */
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Security.Cryptography;

namespace ZenreTix.WebApi.Data
{
    public class Quote_SaveQuoteVersionNumberRequest
    {

        
        public int QuoteVersionId { get; set; }

        
        public string Number { get; set; }

    }
    
}
