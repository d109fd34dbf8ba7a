/*
 * Archive list rows in an array, alongside a separate integer RowCount.
 */
using System;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data
{
	[Serializable]
	public class ArchiveListResult : Carrier
	{
		public virtual int RowCount { get; set; }

		public virtual ArchiveListItem[] Rows { get; set; }
	}
}
