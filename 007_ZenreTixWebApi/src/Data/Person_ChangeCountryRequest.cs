/*
 * Request body carrying a full person entity and the country id to switch it to.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Person_ChangeCountryRequest
    {
        public PersonEntity PersonEntity { get; set; }
        public int ToCountryId { get; set; }
    }
}
