/*
 * Holds the options for a mail merge run. These cover the selection and document ids, delivery
 * type, mail text overrides, interest changes, recipient inclusion flags and an optional nested
 * MailMergeTask. The delivery type is stored in JSON as MailMergeDeliveryType_String, behind a
 * typed property that JSON ignores.
 */
using ZenreTix.WebApi.Data;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Net.Http.Headers;

namespace ZenreTix.WebApi.Data
{
    [Serializable]
    public class MailMergeSettings : Carrier {
        /// <summary>
        /// Seeding BestFit through the setter makes a new settings object serialize "BestFit". A
        /// JSON body without a "MailMergeDeliveryType" key keeps that default.
        /// </summary>
        public MailMergeSettings() {
            MailMergeDeliveryType = EMailMergeTargetType.BestFit;
        }


        public virtual int SelectionId { get; set; }
        public virtual int DocumentId { get; set; }
        [JsonProperty("MailMergeDeliveryType")]
        public string MailMergeDeliveryType_String { get; set; }
        [JsonIgnore]
        public EMailMergeTargetType? MailMergeDeliveryType {
            get {
                if (Enum.TryParse(MailMergeDeliveryType_String, out EMailMergeTargetType retval))
                    return retval;
                return null;
            }
            set { MailMergeDeliveryType_String = value?.ToString(); }
        }
        public virtual string CustomAttention { get; set; }
        public virtual bool AlwaysUseCustomAttention { get; set; }
        public virtual bool SaveDocument { get; set; }
        public virtual string CustomMailBody { get; set; }
        /// <summary>
        /// Nested task payload. It stays null unless set, while the scalar fields default to 0 or
        /// false.
        /// </summary>
        public virtual MailMergeTask TaskEntity { get; set; }
        /// <summary>
        /// Each of the four interest fields holds a single int rather than an array.
        /// </summary>
        public virtual int AddCompanyInterest { get; set; }
        public virtual int AddPersonInterest { get; set; }
        public virtual int RemoveCompanyInterest { get; set; }
        public virtual int RemovePersonInterest { get; set; }
        public virtual bool IncludeNoMailingsRecipient { get; set; }
        public virtual bool TestOnly { get; set; }
        public virtual int ProjectId { get; set; }
        public virtual bool IncludeRetiredRecipients { get; set; }
        public virtual bool IncludeStoppedRecipients { get; set; }
        public virtual string CustomMailSubject { get; set; }
        public virtual string ExtraInfo { get; set; }
        public virtual bool Synchronous { get; set; }
        public virtual bool IsTemporarySelection { get; set; }

    }

}
