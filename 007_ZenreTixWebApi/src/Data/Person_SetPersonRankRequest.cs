/*
 * Request body setting a person's rank directly to the given short value.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Person_SetPersonRankRequest
    {
        public int PersonId { get; set; }
        public short DesiredRank { get; set; }
    }
}
