/*
 * Pairs a quote connection id with a numeric currency id, unlike the sibling request that takes a
 * currency string.
 */
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Security.Cryptography;

namespace ZenreTix.WebApi.Data
{
    public class Quote_GetActivePriceListsByCurrencyIdRequest
    {

        
        public int QuoteConnectionId { get; set; }

        
        public int CurrencyId { get; set; }

    }
    
}
