/*
 * Carries a plugin call's outcome: an ok flag, separate texts for users and for technical readers,
 * an error code, and optionally the changed records.
 */
using System;
using ZenreTix;
using ZenreTix.WebApi.Data;


namespace ZenreTix.WebApi.Data
{
		[Serializable()]
	public class PluginResponse : Carrier {
		public PluginResponse() {
		}
		
		public virtual bool IsOk { get; set; }
		
		public virtual string UserExplanation { get; set; }
		
		public virtual string TechExplanation { get; set; }
		
		public virtual string ErrorCode { get; set; }
		
		/// Only used by native .NET plugins
		public virtual ChangedData Changes { get; set; }
	}
}
