using System;
using ZenreTix;
using ZenreTix.WebApi.Data;


namespace ZenreTix.WebApi.Data
{
		/// <summary>
		/// One product line, including pricing, VAT, stock and extra fields.
		/// </summary>
		[Serializable()]
	public class Product : Carrier {
		/// <summary>
		/// All numeric fields default to 0 and strings to null.
		/// </summary>
		public Product() {
		}
		
		///<summary>Primary key</summary>
		public virtual int ProductId { get; set; }
		
		///<summary>This is set when using an ERP that is based on the existing webdb solution, and manages relations between an ERP's data and entities in one db; it is the primary key of the ERP</summary>
		public virtual string ERPProductKey { get; set; }
		
		///<summary>This is set when using an ERP that is based on the existing webdb solution, and manages relations between an ERP's data and entities in one db; it is the primary key of the projectlist in the ERP (or of the PriceList in SO...)</summary>
		public virtual string ERPPriceListKey { get; set; }
		
		///<summary>Name</summary>
		public virtual string Name { get; set; }
		
		///<summary>Descriptive text, HTML is allowed</summary>
		public virtual string Description { get; set; }
		
		///<summary>Customer readable product code (may be the same as the ERPProductKey)</summary>
		public virtual string Code { get; set; }
		
		///<summary>EACH, PIECE etc, what the price this product tag is applicable for</summary>
		public virtual string PriceUnit { get; set; }
		
		///<summary>EACH, PIECE etc, what the quantity of this product tag indicates</summary>
		public virtual string QuantityUnit { get; set; }
		
		///<summary>If true, an article is created on the Quote, and an Invoice Lied is created on an Invoice (in the form though, this product is greyed out). If there are multiple products marked as Subscription, then per product suite there should be a single subscription product</summary>
		public virtual bool IsSubscription { get; set; }
		
		///<summary>Usually blank means 'per year', but other values are allowed, and they give you extra pricing options; you can say 'all articles in a subscription suite must have the same SubscriptionUnit value'</summary>
		public virtual string SubscriptionUnit { get; set; }
		
		///<summary>If IsSubscription is set, this default value should be used when allocating the quantity to the subscription invoice line. Only allowed on rows where IsSubscription is true</summary>
		public virtual double DefaultSubscriptionQuantity { get; set; }
		
		///<summary>Unique reference</summary>
		public virtual string ItemNumber { get; set; }
		
		///<summary>If set, then the product image in the form and in the Offers and Projects list is clickable, and it will link to this URL</summary>
		public virtual string Url { get; set; }
		
		///<summary>Not mandatory; should used in combination with other types, to create a sortable tree. Each record in a table has three pointers to the tables into which it's posssible to drill down</summary>
		public virtual string ProductCategoryKey { get; set; }
		
		///<summary>Not mandatory; should used in combination with other types, to create a sortable tree</summary>
		public virtual string ProductFamilyKey { get; set; }
		
		///<summary>Not mandatory; should used in combination with other types, to create a sortable tree</summary>
		public virtual string ProductTypeKey { get; set; }
		
		///<summary>Tax percentage, applied on the price after discounts (for exampe "10" for 10% VAT) </summary>
		public virtual double VAT { get; set; }
		
		///<summary>String to put into the VAT column on the offer form/ projectlist; example values 'Normal', 'ZERO', 'EXEMPT'; this is independent of VAT because you can have scenarios where the Order or Invoice line remains a normal value (example: 25%, where the Offer has label 'EXEMPT' </summary>
		public virtual string VATInfo { get; set; }
		
		///<summary>Cost excluding VAT is taken in this order: (UnitCost, MinimumPrice, ListPrice)</summary>
		public virtual double UnitCost { get; set; }
		
		///<summary>Cost excluding VAT is taken in this order: (UnitCost, MinimumPrice, ListPrice)</summary>
		public virtual double UnitMinimumPrice { get; set; }
		
		///<summary>Cost excluding VAT is taken in this order: (UnitCost, MinimumPrice, ListPrice)</summary>
		public virtual double UnitListPrice { get; set; }
		
		///<summary>(Mostly) used with calculating revenue, and not with cost</summary>
		public virtual bool InAssortment { get; set; }
		
		///<summary>Name of the supplying company</summary>
		public virtual string Supplier { get; set; }
		
		///<summary>Similar to Code</summary>
		public virtual string SupplierCode { get; set; }
		
		///<summary>Which user must be logged into the PC to show the product tag</summary>
		public virtual string Rights { get; set; }
		
		///<summary>A dynamic text in JScript that controls per product tag if it should be shown or not</summary>
		public virtual string Rule { get; set; }
		
		///<summary>This contains extra info per product plugin; the receiver may choose to display this info to the user; the format per field is 'type' + 'fieldname' + '#' + 'fieldvalue'; where 'type' is Y f it's a yesno, else it's not there; with form field display type, the delimiter is ';'',and then with Y or YesNo, the delimiter is ','; so Test='Y;The+best+Field;0,1#,Memoline 1,Memoline 2' would cermain to be a Memo type field called 'The best Field' with value 'Memoline 1\nMemoline 2'; </summary>
		public virtual ProductExtraDataField[] ExtraInfo { get; set; }
		
		///<summary>See ExtraInfo</summary>
		public virtual string RawExtraInfo { get; set; }
		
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
		
		///<summary>To activate and deactivate stock counting (which happens with QuoteAlternative.UpdateQuoteStatus) , in between the quote form is changed to RESERVED state, and when a quote is accepted/sold, it's changed to SOLD state; InStock<0 is an indication to the reservetion and downcount not to do its job, it means you're responsible for this yourself</summary>
		public virtual double InStock { get; set; }
	}
}
