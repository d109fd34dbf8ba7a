/*
 * Request body naming, by id, the department whose colleagues are wanted.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Person_GetColleaguesByDepartmentRequest
    {
        public int DepartmentId { get; set; }
    }
}
