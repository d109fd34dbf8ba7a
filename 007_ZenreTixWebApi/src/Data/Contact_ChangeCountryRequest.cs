/*
 * Request body carrying a full contact entity and the country id to switch it to.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Contact_ChangeCountryRequest
    {
        public ContactEntity ContactEntity { get; set; }
        public int ToCountryId { get; set; }
    }
}
