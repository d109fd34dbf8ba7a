using System;
using ZenreTix;
using ZenreTix.WebApi.Data;
using Newtonsoft.Json;


namespace ZenreTix.WebApi.Data
{
		/// <summary>
		/// One alternative in a quote version, holding status, discounts, VAT and totals.
		/// </summary>
		[Serializable()]
	public class QuoteAlternative : Carrier {
		public QuoteAlternative() {
			// Both enums start at numeric value 0 through their wrappers.
			Status = (QuoteStatus)0;
			UserValueOverride = (ValueOverride)0;
		}
		
		///<summary>Primary key in SO (quotespec entity)</summary>
		public virtual int QuoteAlternativeId { get; set; }
		
		///<summary>This is used when communicating with an ERP; is used as unique key for localization, combined with QuoteVersionId + ProjectKey; note that the int based UN key is the regulating one for localization purposes, this string representation is mainly there to allow WebDB mappign tables to be injective</summary>
		public virtual string ERPQuoteAlternativeKey { get; set; }
		
		///<summary>Foreign Key to the QuoteVersion that it belongs to</summary>
		public virtual int QuoteVersionId { get; set; }
		
		///<summary>Name of the Quote</summary>
		public virtual string Name { get; set; }
		
		///<summary>Descriptive text, HTML allowed</summary>
		public virtual string Description { get; set; }
		
		///<summary>Status of the spec, important to know the share of customers that select a particular spec, so as to know what configuration is preferred</summary>
		[JsonIgnore]
		public QuoteStatus? Status {
			get {
				QuoteStatus val;
				// A null or unknown status name reads back as null.
				if (Enum.TryParse(Status_String, out val))
					return val;
				else return null;
				}
			set => Status_String = value.HasValue ? value.ToString() : null;
		}
		/// due to inheritance and to keep code generation simple and consistent with other enums we have made an additional field for the String value
		[JsonProperty("Status")]
		public string Status_String { get; set; }
		
		///<summary>This is an explanation about the status, may be used to explain an 'Accepted' status; or to focus a user on things he's supposed to do</summary>
		public virtual string Reason { get; set; }
		
		///<summary>This is the percentage after all SO side discounts have been calculated; this is the value the module will send to an ERP</summary>
		public virtual double ERPDiscountPercent { get; set; }
		
		///<summary>This is the amount after all SO side discounts have been calculated; this is the value the module will send to an ERP</summary>
		public virtual double ERPDiscountAmount { get; set; }
		
		///<summary>This is the total discount that we show the customer, but is merged on SO level, invisible in multiple line entries, with the QuoteLine.OverridePrice; </summary>
		public virtual double DiscountPercent { get; set; }
		
		///<summary>Absolute version of DiscountPercent, the two are mutually exclusive, DiscountPercent has precedence</summary>
		public virtual double DiscountAmount { get; set; }
		
		[JsonIgnore]
		public ValueOverride? UserValueOverride {
			get {
				ValueOverride val;
				// A null or unknown override name reads back as null.
				if (Enum.TryParse(UserValueOverride_String, out val))
					return val;
				else return null;
				}
			set => UserValueOverride_String = value.HasValue ? value.ToString() : null;
		}
		/// due to inheritance and to keep code generation simple and consistent with other enums we have made an additional field for the String value
		[JsonProperty("UserValueOverride")]
		public string UserValueOverride_String { get; set; }
		
		///<summary>String to put into the VAT column on the offer form/ projectlist; example values 'Normal', 'ZERO', 'EXEMPT'; this is independent of VAT because you can have scenarios where the Order or Invoice line remains a normal value (example: 25%, where the Offer has label 'EXEMPT' </summary>
		public virtual string VATInfo { get; set; }
		
		///<summary>Quote total in percent of items, excl VAT</summary>
		public virtual double VAT { get; set; }
		
		///<summary>Gathered from all quote VAT's</summary>
		public virtual double EarningPercent { get; set; }
		
		///<summary>Overrides EarningPercent is this is set, so you can say you don't like that the follow-on-percent is proportial to the price, you want it hard-set at a fixed value</summary>
		public virtual double EarningAmount { get; set; }
		
		///<summary>Sum of items, minus QuoteAlternative.DiscountPercent/Amount, ecl VAT</summary>
		public virtual double SubTotal { get; set; }
		
		///<summary>Incl VAT and discounts</summary>
		public virtual double TotalPrice { get; set; }
		
		///<summary>This field will later be mapped to the custom fieldset in the designer, likely with a label = base64(The title on the custom fieldset)</summary>
		public virtual string ExtraField1 { get; set; }
		
		///<summary>This field will later be mapped to the custom fieldset in the designer, likely with a label = base64(The title on the custom fieldset)</summary>
		public virtual string ExtraField2 { get; set; }
		
		///<summary>This field will later be mapped to the custom fieldset in the designer, likely with a label = base64(The title on the custom fieldset)</summary>
		public virtual string ExtraField3 { get; set; }
		
		///<summary>This field will later be mapped to the custom fieldset in the designer, likely with a label = base64(The title on the custom fieldset)</summary>
		public virtual string ExtraField4 { get; set; }
		
		///<summary>This field will later be mapped to the custom fieldset in the designer, likely with a label = base64(The title on the custom fieldset)</summary>
		public virtual string ExtraField5 { get; set; }
	}
}
