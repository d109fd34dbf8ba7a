/*
 * Request body naming, by Id, the person to restore.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Person_UndeleteRequest
    {
        public int Id { get; set; }
    }
}
