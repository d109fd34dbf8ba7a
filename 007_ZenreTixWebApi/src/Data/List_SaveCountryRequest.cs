/*
 * Wraps one Country object, which stays null unless it is assigned.
 */
namespace ZenreTix.WebApi.Data
{
    public class List_SaveCountryRequest
    {
        public Country Country { get; set; }
    }
}
