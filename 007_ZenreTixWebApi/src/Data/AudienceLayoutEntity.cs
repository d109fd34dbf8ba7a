using System;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data
{
	[Serializable]
	public class AudienceLayoutEntity : Carrier
	{
		/// <summary>
		/// Id is the unique identifier of the LayoutEntity, column name: audience_layout_id.
		/// </summary>
		public virtual int AudienceLayoutId { get; set; }

		/// <summary>
		/// Layout content stored as a single string; its format is not defined here.
		/// </summary>
		public virtual string InstanceLayout { get; set; }

		public virtual string InstanceName { get; set; }

		/// <summary>
		/// Not nullable, so a missing date deserializes as DateTime.MinValue.
		/// </summary>
		public virtual System.DateTime CreatedDate { get; set; }

		public virtual System.DateTime UpdatedDate { get; set; }

		/// <summary>
		/// Info about who created the layout.
		/// </summary>
		public virtual Associate CreatedBy { get; set; }

		/// <summary>
		/// Info about who last updated the layout.
		/// </summary>
		public virtual Associate UpdatedBy { get; set; }
	}
}
