using System;
using ZenreTix;
using ZenreTix.WebApi.Data;


namespace ZenreTix.WebApi.Data
{
		/// <summary>
		/// Identifies one changed row by table name and record id.
		/// </summary>
		[Serializable()]
	/// Only optionally used by internal .NET plugins
	public class ChangedDataItem : Carrier {
		public ChangedDataItem() {
		}
		
		/// Only used by native .NET plugins, should not be set by ESA-plugins
		public virtual string Tablename { get; set; }
		
		/// Only used by native .NET plugins, should not be set by ESA-plugins
		public virtual int RecordId { get; set; }
	}
}
