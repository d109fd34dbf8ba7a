/*
 * Holds one quote version id; as a plain int it is 0 when not supplied.
 */
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Security.Cryptography;

namespace ZenreTix.WebApi.Data
{
    public class Quote_CreateAndSaveQuoteVersionRequest
    {

        
        public int QuoteVersionId { get; set; }

    }
    
}
