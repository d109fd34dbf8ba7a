/*
 * Holds one quote connection id, a plain int that is 0 when absent.
 */
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Security.Cryptography;

namespace ZenreTix.WebApi.Data
{
    public class Quote_GetConnectionConfigFieldsRequest
    {

        
        public int QuoteConnectionId { get; set; }

    }
    
}
