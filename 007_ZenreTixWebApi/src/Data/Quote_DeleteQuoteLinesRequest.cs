/*
 * Holds an array of quote line ids, which may be null or empty.
 */
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Security.Cryptography;

namespace ZenreTix.WebApi.Data
{
    public class Quote_DeleteQuoteLinesRequest
    {

        
        public int[] QuoteLineIds { get; set; }

    }
    
}
