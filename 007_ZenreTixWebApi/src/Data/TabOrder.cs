using System;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data
{
	/// <summary>
	/// Stores the tab order string of one tab for one associate.
	/// </summary>
	[Serializable]
    public class TabOrder : Carrier
	{
		/// <summary>
		/// Identifies the row in the databse
		/// </summary>
		public virtual int TabOrderId { get; set; }
		/// <summary>
		/// The name of the tab where the preference belongs to
		/// </summary>
		public virtual string TabName { get; set; }
		/// <summary>
		/// A string that defines the order according to a certain schema
		/// </summary>
		public virtual string Order { get; set; }
		/// <summary>
		/// The id of the associate that owns the object.
		/// </summary>
		public virtual int AssociateId { get; set; }
    }
}
