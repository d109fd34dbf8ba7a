/*
 * Request body carrying a whole person entity to be validated.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Person_ValidatePersonEntityRequest
    {
        public PersonEntity PersonEntity { get; set; }
    }
}
