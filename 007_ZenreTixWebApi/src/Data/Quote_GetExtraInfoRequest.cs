/*
 * Holds one string of quote line extra data, passed as raw text and null when omitted.
 */
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Security.Cryptography;

namespace ZenreTix.WebApi.Data
{
    public class Quote_GetExtraInfoRequest
    {

        
        public string QuoteLineExtraData { get; set; }

    }
    
}
