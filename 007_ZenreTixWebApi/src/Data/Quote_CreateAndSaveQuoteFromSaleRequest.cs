/*
 * Holds two sale ids, CopyFromSaleId and CopyToSaleId, each 0 when absent from the payload.
 */
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Security.Cryptography;

namespace ZenreTix.WebApi.Data
{
    public class Quote_CreateAndSaveQuoteFromSaleRequest
    {

        
        public int CopyFromSaleId { get; set; }

        
        public int CopyToSaleId { get; set; }

    }
    
}
