/*
 * Request body giving a name and a department to check together for duplicates.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Contact_GetNameDepartmentDuplicatesRequest
    {
        public string Name { get; set; }
        public string Department { get; set; }
    }
}
