/*
 * Links a person, by PersonId, to one consent, with source, legal base and purpose as nested
 * objects rather than id/key/name triples.
 */
using System;

namespace ZenreTix.WebApi.Data
{
    [Serializable]
    public class ConsentPerson : Carrier
    {
        public virtual int ConsentPersonId { get; set; }
        public virtual ConsentSource ConsentSource { get; set; }
        public virtual LegalBase LegalBase { get; set; }
        public virtual int PersonId { get; set; }
        public virtual ConsentPurpose ConsentPurpose { get; set; }
        public virtual string Comment { get; set; }
    }
}
