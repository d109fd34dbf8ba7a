/*
 * Holds one associate id, a plain int that reads 0 when not supplied.
 */
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Security.Cryptography;

namespace ZenreTix.WebApi.Data
{
    public class Quote_GetConnectionsForAssociateRequest
    {

        
        public int AssociateId { get; set; }

    }
    
}
