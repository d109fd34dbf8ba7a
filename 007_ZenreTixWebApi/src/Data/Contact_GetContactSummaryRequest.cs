/*
 * Request body naming a contact by id, with a Limit value for its summary.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Contact_GetContactSummaryRequest
    {
        public int ContactId { get; set; }
        public int Limit { get; set; }
    }
}
