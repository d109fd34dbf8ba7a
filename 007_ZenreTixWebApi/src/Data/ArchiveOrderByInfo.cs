/*
 * One archive sort key: a column name plus a direction, serialized as the string Direction_String
 * and read back as an enum through Direction.
 */
using System;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data
{
	[Serializable]
	public class ArchiveOrderByInfo
	{
		public ArchiveOrderByInfo()
		{
			Direction = OrderBySortType.ASC;
		}

		public virtual string Name { get; set; }

		[JsonProperty("Direction")]
		public string Direction_String { get; set; }

		[JsonIgnore()]
		public OrderBySortType? Direction
		{
			get
			{
				// Unparseable or null text makes Direction null instead of throwing.
				if (Enum.TryParse(Direction_String, out OrderBySortType enumValue))
				{
					return new OrderBySortType?(enumValue);
				}
				return null;
			}
			set
			{
				Direction_String = value.HasValue ? value.Value.ToString() : null;
			}
		}
	}
}
