/*
 * Request body naming, by id, the person whose owner is wanted.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Person_GetOwnerOnPersonIdRequest
    {
        public int PersonId { get; set; }
    }
}
