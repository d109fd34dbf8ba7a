/*
 * Full editable record of a person. It holds name parts, created, updated and birth dates, and the
 * associates who created and updated it. Channels are split into EntityElement arrays by kind, and
 * related contact, country, position, category, business and support settings are nested objects.
 * It also carries consents, bounce addresses and three string dictionaries of extra field values.
 * No property has a default, so references and arrays stay null until set.
 */
using System;

namespace ZenreTix.WebApi.Data
{
    [Serializable]
    public class PersonEntity : Carrier
    {
        public virtual int PersonId { get; set; }
        public virtual string Firstname { get; set; }
        public virtual string MiddleName { get; set; }
        public virtual string Lastname { get; set; }
        public virtual string Mrmrs { get; set; }
        public virtual string Title { get; set; }
        public virtual DateTime UpdatedDate { get; set; }
        public virtual DateTime CreatedDate { get; set; }
        /// <summary>
        /// BirthDate is a non-nullable DateTime, so a person with no birth date set reads as
        /// default(DateTime), that is DateTime.MinValue.
        /// </summary>
        public virtual DateTime BirthDate { get; set; }
        public virtual Associate CreatedBy { get; set; }
        public virtual EntityElement[] Emails { get; set; }
        public virtual string Description { get; set; }
        public virtual bool IsAssociate { get; set; }
        /// <summary>
        /// Phones are held by kind in separate arrays (private, fax, mobile, office, other and,
        /// further down, internet), so a number's kind comes from the array it sits in.
        /// </summary>
        public virtual EntityElement[] PrivatePhones { get; set; }
        public virtual EntityElement[] Faxes { get; set; }
        public virtual EntityElement[] MobilePhones { get; set; }
        public virtual EntityElement[] OfficePhones { get; set; }
        public virtual EntityElement[] OtherPhones { get; set; }
        public virtual Position Position { get; set; }
        public virtual Associate UpdatedBy { get; set; }
        public virtual Contact Contact { get; set; }
        public virtual Country Country { get; set; }
        public virtual SelectableMDOListItem[] Interests { get; set; }
        public virtual string PersonNumber { get; set; }
        public virtual string FullName { get; set; }
        public virtual bool NoMailing { get; set; }
        public virtual bool UsePersonAddress { get; set; }
        /// <summary>
        /// Retired is a bool here but a short on Person; converting between the two types needs an
        /// explicit mapping.
        /// </summary>
        public virtual bool Retired { get; set; }
        public virtual EntityElement[] Urls { get; set; }
        public virtual string FormalName { get; set; }
        public virtual Address Address { get; set; }
        public virtual string Post3 { get; set; }
        public virtual string Post2 { get; set; }
        public virtual string Post1 { get; set; }
        public virtual string Kanalname { get; set; }
        public virtual string Kanafname { get; set; }
        public virtual Associate CorrespondingAssociate { get; set; }
        public virtual Category Category { get; set; }
        public virtual Business Business { get; set; }
        public virtual Associate Associate { get; set; }
        public virtual string Salutation { get; set; }
        public virtual int ActiveInterests { get; set; }
        public virtual Associate SupportAssociate { get; set; }
        public virtual TicketPriority TicketPriority { get; set; }
        public virtual CustomerLanguage CustomerLanguage { get; set; }
        public virtual int DbiAgentId { get; set; }
        public virtual string DbiKey { get; set; }
        public virtual DateTime DbiLastModified { get; set; }
        public virtual DateTime DbiLastSyncronized { get; set; }
        public virtual short SentInfo { get; set; }
        public virtual short ShowContactTickets { get; set; }
        public virtual UserInfo UserInfo { get; set; }
        public virtual EntityElement[] ChatEmails { get; set; }
        public virtual EntityElement[] InternetPhones { get; set; }
        public virtual short Source { get; set; }
        public virtual int ActiveErpLinks { get; set; }
        public virtual SelectableMDOListItem[] ShipmentTypes { get; set; }
        /// <summary>
        /// Consents reuse the flattened ConsentInfo shape, one element per consent record with ids,
        /// keys and names side by side.
        /// </summary>
        public virtual ConsentInfo[] Consents { get; set; }
        /// <summary>
        /// BounceEmails is a plain string array, separate from the EntityElement email arrays
        /// above.
        /// </summary>
        public virtual string[] BounceEmails { get; set; }
        public virtual int ActiveStatusMonitorId { get; set; }
        public virtual StringDictionary UserDefinedFields { get; set; }
        public virtual StringDictionary ExtraFields { get; set; }
        public virtual StringDictionary CustomFields { get; set; }
    }
}
