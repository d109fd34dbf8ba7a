/*
 * Full editable record of a contact. It holds name, department and number fields, created and
 * updated timestamps with the associates behind them, and channels as EntityElement arrays. It
 * also has related lookups such as business, category, country and support settings as nested
 * objects, its persons and address, and three string dictionaries of extra field values. The class
 * is a plain property bag with no defaults, so every reference and array stays null until set.
 */
using System;

namespace ZenreTix.WebApi.Data
{
    /// <summary>Contact entity carrier</summary>
    [Serializable]
    public class ContactEntity : Carrier
    {
        public virtual int ContactId { get; set; }
        public virtual string Name { get; set; }
        public virtual string Department { get; set; }
        public virtual string OrgNr { get; set; }
        public virtual string Number1 { get; set; }
        public virtual string Number2 { get; set; }
        public virtual DateTime UpdatedDate { get; set; }
        public virtual DateTime CreatedDate { get; set; }
        /// <summary>
        /// Emails, URLs, phones and faxes are each a separate EntityElement array, so a contact can
        /// hold several of each kind.
        /// </summary>
        public virtual EntityElement[] Emails { get; set; }
        public virtual SelectableMDOListItem[] Interests { get; set; }
        public virtual EntityElement[] Urls { get; set; }
        public virtual EntityElement[] Phones { get; set; }
        public virtual EntityElement[] Faxes { get; set; }
        public virtual string Description { get; set; }
        public virtual Associate UpdatedBy { get; set; }
        public virtual Associate CreatedBy { get; set; }
        public virtual Associate Associate { get; set; }
        public virtual Business Business { get; set; }
        public virtual Category Category { get; set; }
        public virtual Country Country { get; set; }
        public virtual Person[] Persons { get; set; }
        public virtual bool NoMailing { get; set; }
        public virtual string Kananame { get; set; }
        public virtual bool Xstop { get; set; }
        public virtual int ActiveInterests { get; set; }
        public virtual int GroupId { get; set; }
        public virtual int ActiveStatusMonitorId { get; set; }
        public virtual Associate SupportAssociate { get; set; }
        public virtual TicketPriority TicketPriority { get; set; }
        public virtual CustomerLanguage CustomerLanguage { get; set; }
        /// <summary>
        /// Deleted is a short rather than a bool, so it can carry more than two values; nothing
        /// here limits its range.
        /// </summary>
        public virtual short Deleted { get; set; }
        /// <summary>
        /// The Dbi agent id, key, last-modified and last-synchronised fields are stored as given;
        /// nothing in this class keeps them consistent with each other.
        /// </summary>
        public virtual int DbiAgentId { get; set; }
        public virtual DateTime DbiLastSyncronized { get; set; }
        public virtual string DbiKey { get; set; }
        public virtual DateTime DbiLastModified { get; set; }
        public virtual Person SupportPerson { get; set; }
        public virtual Address Address { get; set; }
        public virtual short Source { get; set; }
        public virtual int ActiveErpLinks { get; set; }
        /// <summary>
        /// BounceEmails and Domains are plain string arrays, unlike the EntityElement arrays used
        /// for the other channels.
        /// </summary>
        public virtual string[] BounceEmails { get; set; }
        public virtual string[] Domains { get; set; }
        public virtual StringDictionary UserDefinedFields { get; set; }
        public virtual StringDictionary ExtraFields { get; set; }
        public virtual StringDictionary CustomFields { get; set; }
    }
}
