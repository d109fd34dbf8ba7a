/*
 * Carries one sale id, which stays 0 if it is never set.
 */
using System;

namespace ZenreTix.WebApi.Data
{
    public class Document_GetSaleDocumentsRequest
    {
        public Int32 SaleId { get; set; }
    }
}
