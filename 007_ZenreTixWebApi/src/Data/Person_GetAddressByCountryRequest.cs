/*
 * Request body asking for a person's address laid out for a given country.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Person_GetAddressByCountryRequest
    {
        public int PersonId { get; set; }
        public int CountryId { get; set; }
    }
}
