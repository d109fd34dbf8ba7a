using System;
using ZenreTix;
using ZenreTix.WebApi.Data;


namespace ZenreTix.WebApi.Data
{
		/// <summary>
		/// A single named header with its value.
		/// </summary>
		[Serializable()]
	/// A header item
	public class TicketMessageHeader : Carrier {
		public TicketMessageHeader() {
		}
		
		/// Name of the header
		public virtual string Name { get; set; }
		
		/// Value of the header
		public virtual string Value { get; set; }
	}
}
