/*
 * Request body merging a source person into a destination person, with a MoveAfterDate value.
 * Flags choose whether the source is deleted and whether empty destination fields are filled.
 */
using System;

#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Person_MergeRequest
    {
        public int SourcePersonId { get; set; }
        public int DestinationPersonId { get; set; }
        public DateTime MoveAfterDate { get; set; }
        public bool DeleteSource { get; set; }
        public bool ReplaceEmptyFieldsOnDestination { get; set; }

    }
}
