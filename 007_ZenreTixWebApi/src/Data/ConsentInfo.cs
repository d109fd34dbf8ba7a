/*
 * Flattened view of one consent record held for a person. It carries its id and comment, who
 * registered and last updated it and when, and the legal base, purpose and source, each given as
 * an id, key and display name side by side.
 */
using System;

namespace ZenreTix.WebApi.Data
{
    [Serializable]
    public class ConsentInfo : Carrier
    {
        public virtual int ConsentPersonId { get; set; }
        public virtual string Comment { get; set; }
        public virtual DateTime Registered { get; set; }
        public virtual int RegisteredAssociateId { get; set; }
        public virtual DateTime Updated { get; set; }
        public virtual int UpdatedAssociateId { get; set; }
        public virtual int LegalBaseId { get; set; }
        public virtual string LegalBaseKey { get; set; }
        public virtual string LegalBaseName { get; set; }
        public virtual int ConsentPurposeId { get; set; }
        public virtual string ConsentPurposeKey { get; set; }
        public virtual string ConsentPurposeName { get; set; }
        public virtual int ConsentSourceId { get; set; }
        public virtual string ConsentSourceKey { get; set; }
        public virtual string ConsentSourceName { get; set; }
    }
}
