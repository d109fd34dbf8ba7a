/*
 * Carries a sale id, a connection id and a name for the first alternative; unset ints are 0 and
 * the name is null.
 */
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Security.Cryptography;

namespace ZenreTix.WebApi.Data
{
    public class Quote_CreateAndSaveQuoteRequest
    {

        
        public int SaleId { get; set; }

        
        public int ConnectionId { get; set; }

        
        public string FirstAlternativeName { get; set; }

    }
    
}
