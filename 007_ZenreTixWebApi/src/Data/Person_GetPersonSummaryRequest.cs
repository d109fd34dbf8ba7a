/*
 * Request body naming a person by id, with a Limit value for the summary.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Person_GetPersonSummaryRequest
    {
        public int PersonId { get; set; }
        public int Limit { get; set; }
    }
}
