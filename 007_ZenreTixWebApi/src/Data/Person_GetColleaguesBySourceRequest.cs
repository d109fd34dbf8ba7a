/*
 * Request body giving an associate source type and a Count value.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Person_GetColleaguesBySourceRequest
    {
        public AssociateSourceType SourceType { get; set; }

        public int Count { get; set; }
    }
}
