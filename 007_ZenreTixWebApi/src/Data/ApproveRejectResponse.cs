using System;
using ZenreTix;
using ZenreTix.WebApi.Data;


namespace ZenreTix.WebApi.Data
{
		/// <summary>
		/// Result of an approve or reject call.
		/// </summary>
		[Serializable()]
	// This is returned by an approval/reject call
	public class ApproveRejectResponse : Carrier {
		public ApproveRejectResponse() {
		}
		
		/// <summary>
		/// Outcome reported by the plugin, if any.
		/// </summary>
		public virtual PluginResponse PluginResponse { get; set; }
		
		// If IsApproveCall and approved and activity, the result appointment if is returned here
		public virtual int CreatedAppointmentId { get; set; }
	}
}
