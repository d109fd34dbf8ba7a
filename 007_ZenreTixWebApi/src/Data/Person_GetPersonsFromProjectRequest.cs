/*
 * Request body naming, by id, the project whose persons are wanted.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Person_GetPersonsFromProjectRequest
    {
        public int ProjectId { get; set; }
    }
}
