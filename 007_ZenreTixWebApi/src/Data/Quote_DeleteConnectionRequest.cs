/*
 * Holds the id of one quote connection; a missing value arrives as 0.
 */
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Security.Cryptography;

namespace ZenreTix.WebApi.Data
{
    public class Quote_DeleteConnectionRequest
    {

        
        public int QuoteConnectionId { get; set; }

    }
    
}
