/*
 * Holds a plugin's report of changed records as three arrays of ChangedDataItem: added, updated
 * and deleted. Each array stays null until set.
 */
using System;
using ZenreTix;
using ZenreTix.WebApi.Data;


namespace ZenreTix.WebApi.Data
{
		[Serializable()]
	/// Only optionally used by internal .NET plugins
	public class ChangedData : Carrier {
		public ChangedData() {
		}
		
		public virtual ChangedDataItem[] AddedRecords { get; set; }
		
		public virtual ChangedDataItem[] UpdatedRecords { get; set; }
		
		public virtual ChangedDataItem[] DeletedRecords { get; set; }
	}
}
