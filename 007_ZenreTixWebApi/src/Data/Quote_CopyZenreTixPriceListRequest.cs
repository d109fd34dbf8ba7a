/*
 * Request body naming a price list to copy by id. It also gives the copy's new name, validity
 * window and currency id, and a flag for converting currency.
 */
using System;
using ZenreTix;
using ZenreTix.WebApi.Data;


namespace ZenreTix.WebApi.Data
{
	public class Quote_CopyZenreTixPriceListRequest {
		public int OriginalPriceListId { get; set; }
		
		public string NewName { get; set; }
		
		public System.DateTime ValidFrom { get; set; }
		
		public System.DateTime ValidTo { get; set; }
		
		public int NewCurrencyId { get; set; }
		
		public bool ConvertCurrency { get; set; }
	}
}
