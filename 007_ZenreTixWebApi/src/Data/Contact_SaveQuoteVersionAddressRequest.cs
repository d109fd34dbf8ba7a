/*
 * Request body storing an address of a given type and country on the quote version named by id.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Contact_SaveQuoteVersionAddressRequest
    {
        public int QuoteVersionId { get; set; }
        public Address Address { get; set; }
        public AddressType AddressType { get; set; }
        public int CountryId { get; set; }
    }
}
