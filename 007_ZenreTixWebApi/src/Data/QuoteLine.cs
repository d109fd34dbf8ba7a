/*
 * Serializable quote line holding product identity, quantities, prices, discounts, subscription
 * data and free-form extra fields. Status and UserValueOverride are typed enum views over string
 * properties. The strings carry the JSON keys "Status" and "UserValueOverride", while Json.NET
 * ignores the typed views, which convert on every get and set. The constructor seeds both views,
 * so a new line already has string values before any deserialization overwrites them.
 */
using System;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data
{
    [Serializable()]
    public class QuoteLine : Carrier
    {

        /// <summary>
        /// Assigning through the typed properties runs their setters, which store the enum names as
        /// text in the backing strings.
        /// </summary>
        public QuoteLine()
        {
            // Stores the name of QuoteStatus.New in Status_String; if incoming JSON lacks a Status
            // key, this default survives deserialization.
            Status = QuoteStatus.New;
            // Same pattern: UserValueOverride_String starts as the name of ValueOverride.None.
            UserValueOverride = Data.ValueOverride.None;
        }

        #region Properties

        #region QuoteLineId

        public virtual int QuoteLineId { get; set; }

        #endregion // QuoteLineId

        #region ERPQuoteLineKey

        public virtual string ERPQuoteLineKey { get; set; }

        #endregion // ERPQuoteLineKey

        #region QuoteAlternativeId

        public virtual int QuoteAlternativeId { get; set; }

        #endregion // QuoteAlternativeId

        #region ERPProductKey

        public virtual string ERPProductKey { get; set; }

        #endregion // ERPProductKey

        #region Status

        /// <summary>
        ///     As JSON.Net does not support out of box enums with flags (bitmaps), we have to use strings here!
        /// </summary>
        [JsonProperty("Status")]
        public string Status_String { get; set; }

        /// <summary>
        /// JsonIgnore keeps this typed view out of the payload, so the key "Status" is written
        /// once, from Status_String.
        /// </summary>
        [JsonIgnore]
        public QuoteStatus? Status
        {
            // Parses the stored text on each read with nothing cached, so a direct change to
            // Status_String shows up at once.
            get
            {
                QuoteStatus v;
                // TryParse is case-sensitive here and also accepts numeric text. "New" parses, and
                // "7" yields the value 7 even with no matching member, while null, empty or
                // unknown text falls through.
                if (Enum.TryParse(Status_String, out v)) return v;
                // An unparseable or null string is reported as null rather than an exception, so a
                // missing status reads as null.
                return null;
            }
            set
            {
                // Null-conditional: assigning null clears Status_String to null; otherwise the
                // enum's ToString text is stored, e.g. New becomes "New".
                Status_String = value?.ToString();
            }
        }

        #endregion // Status

        #region Reason

        public virtual string Reason { get; set; }

        #endregion // Reason

        #region Quantity

        public virtual double Quantity { get; set; }

        #endregion // Quantity 

        #region DeliveredQuantity

        /// <summary>
        /// Stored independently of Quantity; nothing here keeps it at or below Quantity.
        /// </summary>
        public virtual double DeliveredQuantity { get; set; }

        #endregion // DeliveredQuantity

        #region Rank

        public virtual int Rank { get; set; }

        #endregion // Rank 

        #region Name

        public virtual string Name { get; set; }

        #endregion // Name 

        #region Description

        public virtual string Description { get; set; }

        #endregion // Description 

        #region Code

        public virtual string Code { get; set; }

        #endregion // Code 

        #region QuantityUnit

        public virtual string QuantityUnit { get; set; }

        #endregion // QuantityUnit

        #region PriceUnit

        public virtual string PriceUnit { get; set; }

        #endregion // PriceUnit

        #region ItemNumber

        public virtual string ItemNumber { get; set; }

        #endregion // ItemNumber

        #region Url

        public virtual string Url { get; set; }

        #endregion // Url

        #region ProductCategoryKey

        public virtual string ProductCategoryKey { get; set; }

        #endregion // ProductCategoryKey

        #region ProductFamilyKey

        public virtual string ProductFamilyKey { get; set; }

        #endregion // ProductFamilyKey

        #region ProductTypeKey

        public virtual string ProductTypeKey { get; set; }

        #endregion // ProductTypeKey 

        #region Supplier

        public virtual string Supplier { get; set; }

        #endregion // Supplier

        #region SupplierCode

        public virtual string SupplierCode { get; set; }

        #endregion // SupplierCode 

        #region Thumbnail

        public virtual string Thumbnail { get; set; }

        #endregion // Thumbnail 

        #region VATInfo

        public virtual string VATInfo { get; set; }

        #endregion // VATInfo 

        #region VAT

        public virtual double VAT { get; set; }

        #endregion // VAT 

        #region UnitCost

        public virtual double UnitCost { get; set; }

        #endregion // UnitCost 

        #region UnitMinimumPrice

        public virtual double UnitMinimumPrice { get; set; }

        #endregion // UnitMinimumPrice 

        #region UnitListPrice

        public virtual double UnitListPrice { get; set; }

        #endregion // UnitListPrice 

        #region ExtraInfo

        /// <summary>
        /// Structured extra data; RawExtraInfo holds a separate string, and nothing here keeps the
        /// two in step.
        /// </summary>
        public virtual ProductExtraDataField[] ExtraInfo { get; set; }

        #endregion // ExtraInfo 

        #region RawExtraInfo

        public virtual string RawExtraInfo { get; set; }

        #endregion // RawExtraInfo 

        #region IsSubscription

        public virtual bool IsSubscription { get; set; }

        #endregion // IsSubscription

        #region SubscriptionUnit

        public virtual string SubscriptionUnit { get; set; }

        #endregion // SubscriptionUnit 

        #region SubscriptionQuantity

        public virtual double SubscriptionQuantity { get; set; }

        #endregion // SubscriptionQuantity

        #region SubscriptionStart

        /// <summary>
        /// A non-nullable DateTime, so when never set it holds DateTime.MinValue rather than null.
        /// </summary>
        public virtual DateTime SubscriptionStart { get; set; }

        #endregion // SubscriptionStart 

        #region ERPDiscountPercent

        public virtual double ERPDiscountPercent { get; set; }

        #endregion // ERPDiscountPercent 

        #region ERPDiscountAmount

        public virtual double ERPDiscountAmount { get; set; }

        #endregion // ERPDiscountAmount 

        #region DiscountPercent

        public virtual double DiscountPercent { get; set; }

        #endregion // DiscountPercent 

        #region DiscountAmount

        public virtual double DiscountAmount { get; set; }

        #endregion // DiscountAmount 

        #region UserValueOverride

        /// <summary>
        /// As JSON.Net does not support out of box enums with flags (bitmaps), we have to use strings here!
        /// </summary>
        [JsonProperty("UserValueOverride")]
        public string UserValueOverride_String { get; set; }

        /// <summary>
        /// Ignored by Json.NET like Status; the JSON key "UserValueOverride" maps to the string
        /// property instead.
        /// </summary>
        [JsonIgnore]
        public ValueOverride? UserValueOverride
        {
            get
            {
                ValueOverride v;
                // Same parse rule as Status: the name "None" round-trips, while null or unknown
                // text returns null.
                if (Enum.TryParse(UserValueOverride_String, out v)) return v;
                return null;
            }
            set
            {
                // Assigning null writes null, which the getter later reports as null.
                UserValueOverride_String = value?.ToString();
            }
        }

        #endregion // UserValueOverride 

        #region EarningPercent

        public virtual double EarningPercent { get; set; }

        #endregion // EarningPercent 

        #region EarningAmount

        public virtual double EarningAmount { get; set; }

        #endregion // EarningAmount 

        #region SubTotal

        public virtual double SubTotal { get; set; }

        #endregion // SubTotal 

        #region TotalPrice

        public virtual double TotalPrice { get; set; }

        #endregion // TotalPrice 

        #region Rights

        public virtual string Rights { get; set; }

        #endregion // Rights 

        #region Rule

        public virtual string Rule { get; set; }

        #endregion // Rule 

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

        #endregion // Properties 

    }

}
