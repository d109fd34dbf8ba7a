/*
 * Result of resolving a person: the entity found or made, and whether it was newly created.
 */
using System;

namespace ZenreTix.WebApi.Data
{
    [Serializable]
    public class ResolvedPerson : Carrier
    {
        public virtual PersonEntity Person { get; set; }
        public virtual bool PersonCreated { get; set; }
    }
}
