/*
 * Request body for copying a contact by id under a new name and department, optionally with its
 * persons.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Contact_CopyRequest
    {
        public int SourceContactId { get; set; }
        public string DestinationContactName { get; set; }
        public string DestinationContactDepartment { get; set; }
        public bool CopyPersons { get; set; }

    }
}
