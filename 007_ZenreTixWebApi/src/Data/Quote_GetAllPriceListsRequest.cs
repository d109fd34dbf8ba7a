/*
 * Pairs a quote connection id with a currency string that stays null if not supplied.
 */
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Security.Cryptography;

namespace ZenreTix.WebApi.Data
{
    public class Quote_GetAllPriceListsRequest
    {

        
        public int QuoteConnectionId { get; set; }

        
        public string Currency { get; set; }

    }
    
}
