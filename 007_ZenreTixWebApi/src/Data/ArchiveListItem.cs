/*
 * One archive list row: entity name, integer primary key, per-column data, and link and style
 * hints for showing it.
 */
using System;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data
{
	[Serializable]
	public class ArchiveListItem : Carrier
	{
		public virtual string EntityName { get; set; }

		public virtual int PrimaryKey { get; set; }

		public virtual ColumnDataDictionary ColumnData { get; set; }

		public virtual string LinkHint { get; set; }

		public virtual string StyleHint { get; set; }
	}
}
