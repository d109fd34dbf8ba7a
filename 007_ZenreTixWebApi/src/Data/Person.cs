/*
 * Flat row describing a person. It has name parts and contact details as single strings, and
 * copies of the owning contact's name, department, org number, phone, fax and country. Associate,
 * ticket priority and support settings are plain ids. Unlike PersonEntity it holds no nested
 * objects or arrays, only strings, numbers and one flag.
 */
using System;

namespace ZenreTix.WebApi.Data
{
    [Serializable]
    public class Person : Carrier
    {
        public virtual string Position { get; set; }

        public virtual int PersonId { get; set; }

        public virtual string Mrmrs { get; set; }

        public virtual string Firstname { get; set; }

        public virtual string Lastname { get; set; }

        public virtual string MiddleName { get; set; }

        public virtual string Title { get; set; }

        public virtual string Description { get; set; }

        public virtual string Email { get; set; }

        public virtual string FullName { get; set; }

        public virtual string DirectPhone { get; set; }

        public virtual string FormalName { get; set; }

        public virtual int CountryId { get; set; }

        public virtual int ContactId { get; set; }

        public virtual string ContactName { get; set; }

        /// <summary>
        /// Retired is a short here but a bool on PersonEntity, so code copying between the two
        /// types must convert it.
        /// </summary>
        public virtual short Retired { get; set; }

        public virtual short Rank { get; set; }

        /// <summary>
        /// ActiveInterests is a short here but an int on PersonEntity and ContactEntity, so a count
        /// above 32767 would not fit when copied into this type.
        /// </summary>
        public virtual short ActiveInterests { get; set; }

        public virtual string ContactDepartment { get; set; }

        public virtual int ContactCountryId { get; set; }

        public virtual string ContactOrgNr { get; set; }

        public virtual string FaxPhone { get; set; }

        public virtual string MobilePhone { get; set; }

        public virtual string ContactPhone { get; set; }

        public virtual string AssociateName { get; set; }

        public virtual int AssociateId { get; set; }

        /// <summary>
        /// UsePersonAddress is the only bool in this class; all the other flags and counters are
        /// numbers.
        /// </summary>
        public virtual bool UsePersonAddress { get; set; }

        public virtual string ContactFax { get; set; }

        public virtual string Kanafname { get; set; }

        public virtual string Kanalname { get; set; }

        public virtual string Post1 { get; set; }

        public virtual string Post2 { get; set; }

        public virtual string Post3 { get; set; }

        public virtual string EmailName { get; set; }

        public virtual string ContactFullName { get; set; }

        public virtual int ActiveErpLinks { get; set; }

        public virtual int TicketPriorityId { get; set; }

        public virtual int SupportLanguageId { get; set; }

        public virtual int SupportAssociateId { get; set; }

        public virtual string CategoryName { get; set; }
    }
}
