/*
 * Holds a sale type id and a document id as plain ints, each 0 when absent from the payload.
 */
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Security.Cryptography;

namespace ZenreTix.WebApi.Data
{
    public class Quote_AddSaleTypeQuoteAttachmentRequest
    {

        
        public int SaleTypeId { get; set; }

        
        public int DocumentId { get; set; }

    }
    
}
