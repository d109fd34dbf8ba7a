/*
 * Serializable quote version carrying state, status, approval data, delivery and invoice settings,
 * ERP term keys, audit stamps and its quote alternatives. State, ArchivedState and Status are
 * typed enum views over string properties that own the JSON keys. Json.NET ignores the views,
 * which parse or format on each access. The constructor seeds all three, so a deserialized version
 * keeps those defaults wherever the incoming JSON omits the matching key.
 */
using System;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data
{
    [Serializable()]
    public class QuoteVersion : Carrier
    {

        /// <summary>
        /// Each assignment runs a typed setter, so before any deserialization the backing strings
        /// hold the names DRAFT, DRAFT and New.
        /// </summary>
        public QuoteVersion()
        {
            State = QuoteVersionState.DRAFT;
            // ArchivedState starts equal to State, but the two strings are separate and change
            // independently afterwards.
            ArchivedState = QuoteVersionState.DRAFT;
            Status = QuoteStatus.New;
        }

        #region Properties

        #region QuoteVersionId

        public virtual int QuoteVersionId { get; set; }

        #endregion // QuoteVersionId

        #region ERPQuoteVersionKey

        public virtual string ERPQuoteVersionKey { get; set; }

        #endregion // ERPQuoteVersionKey

        #region QuoteId

        public virtual int QuoteId { get; set; }

        #endregion // QuoteId

        #region Description

        public virtual string Description { get; set; }

        #endregion // Description

        #region Number

        public virtual string Number { get; set; }

        #endregion // Number

        #region State

        /// <summary>
        /// As JSON.Net does not support out of box enums with flags (bitmaps), we have to use strings here!
        /// </summary>
        [JsonProperty("State")]
        public string State_String { get; set; }

        /// <summary>
        /// JsonIgnore leaves only State_String under the key "State", so the value is not
        /// serialized twice.
        /// </summary>
        [JsonIgnore]
        public QuoteVersionState? State
        {
            get
            {
                QuoteVersionState v;
                // Case-sensitive parse: "DRAFT" parses but "draft" does not, and numeric text
                // parses even with no matching member.
                if (Enum.TryParse(State_String, out v)) return v;
                // Null, empty or unknown text yields null rather than an exception.
                return null;
            }
            set
            {
                // A null value writes null; any other value writes its ToString text.
                State_String = value?.ToString();
            }
        }

        #endregion // State    

        #region ArchivedState

        /// <summary>
        /// As JSON.Net does not support out of box enums with flags (bitmaps), we have to use strings here!
        /// </summary>
        [JsonProperty("ArchivedState")]
        public string ArchivedState_String { get; set; }

        /// <summary>
        /// Same string-backed pattern as State, under the key "ArchivedState".
        /// </summary>
        [JsonIgnore]
        public QuoteVersionState? ArchivedState
        {
            get
            {
                QuoteVersionState v;
                // Parsed against QuoteVersionState too, so both state fields share one set of
                // valid names.
                if (Enum.TryParse(ArchivedState_String, out v)) return v;
                return null;
            }
            set
            {
                ArchivedState_String = value?.ToString();
            }
        }

        #endregion // ArchivedState  

        #region Status

        /// <summary>
        /// As JSON.Net does not support out of box enums with flags (bitmaps), we have to use strings here!
        /// </summary>
        [JsonProperty("Status")]
        public string Status_String { get; set; }

        /// <summary>
        /// Same pattern again, under the key "Status", with QuoteStatus as its enum.
        /// </summary>
        [JsonIgnore]
        public QuoteStatus? Status
        {
            get
            {
                QuoteStatus v;
                if (Enum.TryParse(Status_String, out v)) return v;
                // Unknown or missing text reads back as null, not as New.
                return null;
            }
            set
            {
                Status_String = value?.ToString();
            }
        }

        #endregion // Status    

        #region Reason

        public virtual string Reason { get; set; }

        #endregion // Reason

        #region LikelyQuoteAlternativeId

        /// <summary>
        /// A plain int that is 0 when unset; nothing here checks it against the ids in
        /// QuoteAlternatives.
        /// </summary>
        public virtual int LikelyQuoteAlternativeId { get; set; }

        #endregion // LikelyQuoteAlternativeId

        #region SentDate

        /// <summary>
        /// Non-nullable DateTime, so an unset value is DateTime.MinValue rather than null; the same
        /// holds for the other date members.
        /// </summary>
        public virtual DateTime SentDate { get; set; }

        #endregion // SentDate

        #region FollowupId

        public virtual int FollowupId { get; set; }

        #endregion // FollowupId

        #region ExpirationDate

        public virtual DateTime ExpirationDate { get; set; }

        #endregion // ExpirationDate

        #region DeliveryCountryId

        public virtual int DeliveryCountryId { get; set; }

        #endregion // DeliveryCountryId 

        #region HasOwnDeliveryAddress

        /// <summary>
        /// Independent flag; DeliveryCountryId is stored whether or not this is true.
        /// </summary>
        public virtual bool HasOwnDeliveryAddress { get; set; }

        #endregion // HasOwnDeliveryAddress

        #region InvoiceCountryId

        public virtual int InvoiceCountryId { get; set; }

        #endregion // InvoiceCountryId

        #region HasOwnInvoiceAddress

        /// <summary>
        /// Paired with InvoiceCountryId the same way as the delivery pair above.
        /// </summary>
        public virtual bool HasOwnInvoiceAddress { get; set; }

        #endregion // HasOwnInvoiceAddress 

        #region ERPPaymentTermsKey

        public virtual string ERPPaymentTermsKey { get; set; }

        #endregion // ERPPaymentTermsKey

        #region ERPPaymentTypeKey

        public virtual string ERPPaymentTypeKey { get; set; }

        #endregion // ERPPaymentTypeKey

        #region ERPDeliveryTermsKey

        public virtual string ERPDeliveryTermsKey { get; set; }

        #endregion // ERPDeliveryTermsKey

        #region ERPDeliveryTypeKey

        public virtual string ERPDeliveryTypeKey { get; set; }

        #endregion // ERPDeliveryTypeKey 

        #region Rank

        public virtual int Rank { get; set; }

        #endregion // Rank 

        #region ApprovedBy

        /// <summary>
        /// An int, so an absent approver reads as 0.
        /// </summary>
        public virtual int ApprovedBy { get; set; }

        #endregion // ApprovedBy

        #region ApprovedText

        public virtual string ApprovedText { get; set; }

        #endregion // ApprovedText 

        #region ApprovedRegisteredBy

        public virtual int ApprovedRegisteredBy { get; set; }

        #endregion // ApprovedRegisteredBy

        #region ApprovedRegisteredDate

        public virtual DateTime ApprovedRegisteredDate { get; set; }

        #endregion // ApprovedRegisteredDate 

        #region ExtraField1

        public virtual string ExtraField1 { get; set; }

        #endregion // ExtraField1 

        #region ExtraField2

        public virtual string ExtraField2 { get; set; }

        #endregion // ExtraField2 

        #region ExtraField3

        public virtual string ExtraField3 { get; set; }

        #endregion // ExtraField3 

        #region ExtraField4

        public virtual string ExtraField4 { get; set; }

        #endregion // ExtraField4 

        #region ExtraField5

        public virtual string ExtraField5 { get; set; }

        #endregion // ExtraField5 

        #region LastRecalculated

        /// <summary>
        /// Also DateTime.MinValue until assigned.
        /// </summary>
        public virtual DateTime LastRecalculated { get; set; }

        #endregion // LastRecalculated 

        #region Updated

        public virtual DateTime Updated { get; set; }

        #endregion // Updated 

        #region UpdatedAssociateId

        /// <summary>
        /// Audit pair with Updated; both are plain values set by callers.
        /// </summary>
        public virtual int UpdatedAssociateId { get; set; }

        #endregion // UpdatedAssociateId 

        #region Registered

        public virtual DateTime Registered { get; set; }

        #endregion // Registered 

        #region RegisteredAssociateId

        public virtual int RegisteredAssociateId { get; set; }

        #endregion // RegisteredAssociateId 

        #region QuoteAlternatives

        /// <summary>
        /// Child alternatives nested in this version; null unless assigned.
        /// </summary>
        public virtual QuoteAlternative[] QuoteAlternatives { get; set; }

        #endregion // QuoteAlternatives     

        #endregion // Properties

    }
}
