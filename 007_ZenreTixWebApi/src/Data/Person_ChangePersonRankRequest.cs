/*
 * Request body shifting a person's rank; MoveUp chooses the direction.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Person_ChangePersonRankRequest
    {
        public int PersonId { get; set; }

        public bool MoveUp { get; set; }

    }
}
