using System;
using ZenreTix;
using ZenreTix.WebApi.Data;


namespace ZenreTix.WebApi.Data
{
		/// <summary>
		/// A quote tied to a sale, holding its active version and favorite alternative.
		/// </summary>
		[Serializable()]
	public class Quote : Carrier {
		/// <summary>
		/// All ids start at 0 and the nested version and alternative start null.
		/// </summary>
		public Quote() {
		}
		
		///<summary>Primary key, you cannot create records with this value; this is the key that is used when communicating with an ERP, the ERP's primary key is the one set on id as soon as the Offer has arrived in SO (note that this is a cached value, server side we do check integrity)</summary>
		public virtual int QuoteId { get; set; }
		
		///<summary>Primary key in SO (sale table) entity (just for information, changes of this key are prohibited)</summary>
		public virtual int SaleId { get; set; }
		
		///<summary>This is used when communicating with an ERP, combined with ProjectKey; it indicates which ERP must be called (since projects may come from different ERPs); this is only used when there's communication from an ERP to SO</summary>
		public virtual int QuoteConnectionId { get; set; }
		
		///<summary>This is used when communicating with an ERP; is used as FK, it's the primary key of the Offer that's sent and received from an ERP (where combined with ProjectConnectionId towards SO as a FK; alternatively, there is a mapping reference in SO); this is only used when there's communication from an ERP to SO</summary>
		public virtual string ERPQuoteKey { get; set; }
		
		///<summary>When Offers are sold, this may container the ERP Order document number (may differ from the Offer number)</summary>
		public virtual string ERPOrderKey { get; set; }
		
		///<summary>Is set to the quoteversionid that is active; changed by the module itself</summary>
		public virtual int ActiveQuoteVersionId { get; set; }
		
		///<summary>Set if sale has an accepted quote</summary>
		public virtual int AcceptedQuoteAlternativeId { get; set; }
		
		///<summary>On QuoteAlternative controles values towards ERP; if '0' means "do not update ERP" if 'n>0' means "update Erp" (from n...); if it's for example 5, then changes to SO are not propagated to ERP unless you set 'Use Value from Quote' to 'Never' and acces that acceptedfavorite Quote</summary>
		public virtual short UseValuesFromQuote { get; set; }
		
		///<summary>Id of the document, generated at acceptance of the Offer (DEPRECCATED)</summary>
		public virtual int DocumentId { get; set; }
		
		///<summary>The customer's purchase order number, filled in by the webshop customer at checkout. It is moved to sale.purchasenumber when an offer is converted to an order</summary>
		public virtual string PoNumber { get; set; }
		
		///<summary>The customer's comment to purchase order, filled in by the webshop customer at checkout. It is moved to sale.comment as '##Ordernote##\n' + customer order comment when an offer is converted to an order</summary>
		public virtual string OrderComment { get; set; }
		
		///<summary>The language of customer-facing documents (offers, invoices)</summary>
		public virtual string PreferredEmailCulture { get; set; }
		
		///<summary>Active version, only filled in on a GET and SAVE</summary>
		public virtual QuoteVersion ActiveQuoteVersion { get; set; }
		
		///<summary>Favorite alternative, filled in on a GET, only returned, not stored</summary>
		public virtual QuoteAlternative FavoriteQuoteAlternative { get; set; }
	}
}
