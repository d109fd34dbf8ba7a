using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data
{
	[Serializable]
	public class ArchiveRestrictionInfo
	{
		/// <summary>
		/// New restrictions start with InterOperator None, written as the text "None".
		/// </summary>
		public ArchiveRestrictionInfo()
		{
			InterOperator = InterRestrictionOperator.None;
		}

		/// <summary>
		/// Name of the restriction (internal name).
		/// </summary>
		public virtual string Name { get; set; }

		/// <summary>
		/// The operator to use when checking this restriction.
		/// </summary>
		public virtual string Operator { get; set; }

		/// <summary>
		/// Value or values to restrict the archive by.
		/// Multiple values should normally only be used
		/// if the restriction is on a set operator
		/// </summary>
		public virtual string[] Values { get; set; }

		/// <summary>
		/// Values to display in the user interface.
		/// </summary>
		public virtual string[] DisplayValues { get; set; }

		/// <summary>
		/// Information about the column to restrict on,
		/// and which operators are legal for the column.
		/// </summary>
		public virtual ArchiveColumnInfo ColumnInfo { get; set; }

		public virtual bool IsActive { get; set; }

		/// <summary>
		/// List of restrictions within, to be ANDed or ORed together. (Ie: (A = 'x' AND B = 'x'))
		/// Only exists if restriction Operator is set to a Set operator
		/// </summary>
		public virtual ArchiveRestrictionInfo[] SubRestrictions { get; set; }

		/// <summary>
		/// Int carried as sent; a new instance leaves it at 0.
		/// </summary>
		public virtual int InterParenthesis { get; set; }

		/// <summary>
		/// Serialized text of InterOperator; the typed property reads and writes only this string.
		/// </summary>
		[JsonProperty("InterOperator")]
		public string InterOperator_String { get; set; }

		[JsonIgnore()]
		public InterRestrictionOperator? InterOperator
		{
			get
			{
				// Text that does not name an InterRestrictionOperator member, including null,
				// reads back as null.
				if (Enum.TryParse(InterOperator_String, out InterRestrictionOperator enumValue))
				{
					return new InterRestrictionOperator?(enumValue);
				}
				return null;
			}
			set
			{
				// Null clears the string; any value is stored by its enum member name.
				InterOperator_String = value.HasValue ? value.Value.ToString() : null;
			}
		}

		/// <summary>
		/// This value should be calculated when the restriction is deserialized,
		/// and be unique between different restrictions on different columns and
		/// different values, to allow the client to tell restriction apart.
		/// </summary>
		public virtual int UniqueHash { get; set; }
	}
}
