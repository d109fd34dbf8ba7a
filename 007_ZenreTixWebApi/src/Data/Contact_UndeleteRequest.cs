/*
 * Request body naming, by Id, the contact to restore.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Contact_UndeleteRequest
    {
        public int Id { get; set; }
    }
}
