/*
 * Pairs a quote connection id with a numeric currency id; both are plain ints defaulting to 0.
 */
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Security.Cryptography;

namespace ZenreTix.WebApi.Data
{
    public class Quote_GetAllPriceListsByCurrencyIdRequest
    {

        
        public int QuoteConnectionId { get; set; }

        
        public int CurrencyId { get; set; }

    }
    
}
