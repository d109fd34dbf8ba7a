using System;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data
{
	/// <summary>
	/// A group of restrictions, made up from adjecant restrictions with matching names
	/// </summary>
	[Serializable]
	public class ArchiveRestrictionGroup
	{
		/// <summary>
		/// The name of the restriction group.
		/// </summary>
		public virtual string Name { get; set; }

		/// <summary>
		/// The description of the restriction group.
		/// </summary>
		public virtual string Description { get; set; }

		/// <summary>
		/// Sort order, in addition to description.
		/// </summary>
		public virtual System.Int16 Rank { get; set; }

		/// <summary>
		/// All restrictions contained within this group, never empty.
		/// </summary>
		public virtual ArchiveRestrictionInfo[] Restrictions { get; set; }
	}
}
