using System;
using ZenreTix;
using ZenreTix.WebApi.Data;


namespace ZenreTix.WebApi.Data
{
		/// <summary>
		/// A price list, identified locally by PriceListId and in an ERP by ERPPriceListKey.
		/// </summary>
		[Serializable()]
	public class PriceList : Carrier {
		public PriceList() {
		}
		
		///<summary>Primary key</summary>
		public virtual int PriceListId { get; set; }
		
		///<summary>This is set when using an ERP that is based on the existing webdb solution, and manages relations between an ERP's data and entities in one db; it is the primary key of the ERP; </summary>
		public virtual string ERPPriceListKey { get; set; }
		
		///<summary>This is set when using an ERP that is based on the existing webdb solution, and manages relations between an ERP's data and entities in one db; it is the QuoteConnectionId that manages how to get the necessary information to create or update a pricelist item</summary>
		public virtual int QuoteConnectionId { get; set; }
		
		///<summary>Name of the PriceList</summary>
		public virtual string Name { get; set; }
		
		///<summary>Description of the PriceList</summary>
		public virtual string Description { get; set; }
		
		///<summary>DEPRECCATED; only for SELECT purposes; will be ignored on INSERT/UPDATE; if stored correctly in DB</summary>
		public virtual string Currency { get; set; }
		
		///<summary>DEPRECCATED; only for SELECT purposes; will be ignored on INSERT/UPDATE; if stored correctly in DB</summary>
		public virtual string CurrencyName { get; set; }
		
		///<summary>Only filled for ZenreTix managed pricelists; controls order form availability</summary>
		public virtual System.DateTime ValidFrom { get; set; }
		
		///<summary>Only filled for ZenreTix managed pricelists; controls order form availability</summary>
		public virtual System.DateTime ValidTo { get; set; }
		
		///<summary>Active/inactive</summary>
		public virtual bool IsActive { get; set; }
	}
}
