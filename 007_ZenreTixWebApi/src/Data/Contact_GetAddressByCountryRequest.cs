/*
 * Request body asking for a contact's address laid out for a given country.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Contact_GetAddressByCountryRequest
    {
        public int ContactId { get; set; }
        public int CountryId { get; set; }
    }
}
