/*
 * Request body naming the contact on which a default person is created.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Person_CreateDefaultByContactIdRequest
    {
        public int ContactId { get; set; }

    }
}
