/*
 * Carries the same outcome fields as PluginResponse plus a Url string. It is a separate class
 * rather than a subclass, so changes to one must be repeated in the other.
 */
using System;
using ZenreTix;
using ZenreTix.WebApi.Data;


namespace ZenreTix.WebApi.Data
{
		[Serializable()]
	public class PluginUrlResponse : Carrier {
		public PluginUrlResponse() {
		}
		
		public virtual bool IsOk { get; set; }
		
		public virtual string UserExplanation { get; set; }
		
		public virtual string TechExplanation { get; set; }
		
		public virtual string ErrorCode { get; set; }
		
		/// Only used by native .NET plugins
		public virtual ChangedData Changes { get; set; }
		
		public virtual string Url { get; set; }
	}
}
