/*
 * Holds one field name string, which is null when the payload omits it.
 */
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Security.Cryptography;

namespace ZenreTix.WebApi.Data
{
    public class Quote_GetQuoteLineConfigurationFromFieldNameRequest
    {

        
        public string FieldName { get; set; }

    }
    
}
