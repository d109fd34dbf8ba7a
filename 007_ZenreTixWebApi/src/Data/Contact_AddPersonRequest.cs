/*
 * Request body naming the contact that receives the supplied new person entity.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Contact_AddPersonRequest
    {
        public int ContactId { get; set; }
        public PersonEntity NewPersonEntity { get; set; }
    }
}
