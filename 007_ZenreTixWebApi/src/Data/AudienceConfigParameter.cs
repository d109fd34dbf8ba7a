using System;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data
{
	/// <summary>
	/// One named value stored against an audience layout, with audit fields.
	/// </summary>
	[Serializable]
	public class AudienceConfigParameter : Carrier
	{
		/// <summary>
		/// The layout that this configuration parameter belongs to.
		/// </summary>
		public virtual int AudienceLayoutId { get; set; }

		/// <summary>
		/// The name of the config parameter.
		/// </summary>
		public virtual string Name { get; set; }

		/// <summary>
		/// The value of the config parameter.
		/// </summary>
		public virtual string Value { get; set; }

		/// <summary>
		/// Not nullable, so a missing value deserializes as DateTime.MinValue.
		/// </summary>
		public virtual System.DateTime CreatedDate { get; set; }

		public virtual System.DateTime UpdatedDate { get; set; }

		public virtual string CreatedBy { get; set; }

		/// <summary>
		/// Plain text here, unlike AudienceLayoutEntity which uses Associate for its audit fields.
		/// </summary>
		public virtual string UpdatedBy { get; set; }
	}
}
