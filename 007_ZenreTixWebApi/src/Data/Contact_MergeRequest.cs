/*
 * Request body merging a source contact into a destination contact. Flags choose whether identical
 * persons are merged and whether empty destination fields are filled.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Contact_MergeRequest
    {
        public int SourceContactId { get; set; }
        public int DestinationContactId { get; set; }
        public bool MergeIdenticalPersons { get; set; }
        public bool ReplaceEmptyFieldsOnDestination { get; set; }
    }
}
