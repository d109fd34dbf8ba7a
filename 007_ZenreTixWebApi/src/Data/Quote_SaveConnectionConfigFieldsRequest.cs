/*
 * Pairs a quote connection id with a StringDictionary of config fields, which is null when not
 * supplied.
 */
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Security.Cryptography;

namespace ZenreTix.WebApi.Data
{
    public class Quote_SaveConnectionConfigFieldsRequest
    {

        
        public int QuoteConnectionId { get; set; }

        
        public StringDictionary ConnectionConfigFields { get; set; }

    }
    
}
