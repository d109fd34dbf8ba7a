/*
 * Request body naming, by id, the quote version whose addresses are wanted.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Contact_GetQuoteVersionAddressesRequest
    {
        public int QuoteVersionId { get; set; }
    }
}
