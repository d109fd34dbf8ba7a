/*
 * Export outcome: a batch task id, a file name and a message.
 */
using System;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data
{
	[Serializable]
	public class ExportArchiveResult : Carrier
	{
		public virtual int BatchTaskId { get; set; }

		public virtual string FileName { get; set; }

		public virtual string Message { get; set; }
	}
}
