/*
 * Request body describing someone by contact name, first and last name, email and phone, all as
 * free text, to find a sales rep.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Person_GetSalesRepRequest
    {
        public string ContactName { get; set; }
        public string PersonFirstname { get; set; }
        public string PersonLastname { get; set; }
        public string EmailAddress { get; set; }
        public string PhoneNumber { get; set; }
    }
}
