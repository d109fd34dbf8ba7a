/*
 * Defines the JSON shape of a report label layout: paper orientation, paper size, four margins,
 * and the grid of label columns and rows. Orientation is stored as text under the JSON key
 * Orientation, with a nullable enum view that reads null for unmatched text.
 */
namespace ZenreTix.WebApi.Data
{
	using Newtonsoft.Json;
	using System;

	[Serializable]
	public class ReportLabelLayoutEntity : Carrier
	{
		public ReportLabelLayoutEntity()
		{
			Orientation = ZenreTix.CD.Database.ReportPaperOrientation.None;
		}

		public virtual int ReportLabelLayoutId { get; set; }
		public virtual string Name { get; set; }
		public virtual string Description { get; set; }

		[JsonProperty(nameof(Orientation))]
		public string Orientation_String { get; set; }

		[JsonIgnore]
		public ReportPaperOrientation? Orientation
		{
			get
			{
				ZenreTix.CD.Database.ReportPaperOrientation res;
				return Enum.TryParse<ZenreTix.CD.Database.ReportPaperOrientation>(Orientation_String, out res) ? (ZenreTix.CD.Database.ReportPaperOrientation?)res : null;
			}
			set
			{
				Orientation_String = value == null ? null : value.ToString();
			}
		}

		/// <summary>
		/// Sizes and margins are uint, so a negative JSON number fails deserialization instead of
		/// being stored.
		/// </summary>
		public virtual uint PaperWidth { get; set; }
		public virtual uint PaperHeight { get; set; }
		public virtual uint LeftMargin { get; set; }
		public virtual uint RightMargin { get; set; }
		public virtual uint TopMargin { get; set; }
		public virtual uint BottomMargin { get; set; }
		public virtual short CountColumns { get; set; }
		public virtual short CountRows { get; set; }
	}
}
