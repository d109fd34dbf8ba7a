/*
 * Request body moving a person to a destination contact, with a MoveAfterDate value.
 */
using System;

#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Person_MoveRequest
    {
        public int PersonId { get; set; }
        public int DestinationContactId { get; set; }
        public DateTime MoveAfterDate { get; set; }
    }
}
