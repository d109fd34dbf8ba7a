/*
 * Request body naming the contact whose persons' ranks are normalized.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Person_NormalizeRanksRequest
    {
        public int ContactId { get; set; }
    }
}
