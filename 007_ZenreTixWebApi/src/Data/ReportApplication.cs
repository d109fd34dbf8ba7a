/*
 * Defines the JSON shape of a report, plus request classes for creating, updating and deleting
 * favorites and for generating, importing and deleting reports. ReportEntity stores ReportCategory
 * and ReportLayout as text under those JSON keys. It exposes nullable enum views that are parsed
 * on every read, so stored text that matches no member is kept but reads as null.
 */
namespace ZenreTix.WebApi.Data
{
	using Newtonsoft.Json;
	using System;

	[Serializable]
	public class ReportEntity : Carrier
	{
		public ReportEntity()
		{
			// The full namespace is used because, inside this class, ReportCategory and
			// ReportLayout name the properties. Both assignments go through the setters and store
			// the member names as text.
			ReportCategory = ZenreTix.CD.Database.ReportCategory.None;
			ReportLayout = ZenreTix.CD.Database.ReportLayout.Unknown;
		}

		public virtual int ReportId { get; set; }

		[JsonProperty(nameof(ReportCategory))]
		public string ReportCategory_String { get; set; }

		[JsonIgnore]
		public ReportCategory? ReportCategory
		{
			get
			{
				ZenreTix.CD.Database.ReportCategory res;
				// This case-sensitive parse returns null for null or unmatched text and accepts
				// any numeric string.
				return Enum.TryParse<ZenreTix.CD.Database.ReportCategory>(ReportCategory_String, out res) ? (ZenreTix.CD.Database.ReportCategory?)res : null;
			}
			set
			{
				ReportCategory_String = value == null ? null : value.ToString();
			}
		}

		public virtual string Description { get; set; }

		[JsonProperty(nameof(ReportLayout))]
		public string ReportLayout_String { get; set; }

		[JsonIgnore]
		public ReportLayout? ReportLayout
		{
			get
			{
				ZenreTix.CD.Database.ReportLayout res;
				return Enum.TryParse<ZenreTix.CD.Database.ReportLayout>(ReportLayout_String, out res) ? (ZenreTix.CD.Database.ReportLayout?)res : null;
			}
			set
			{
				ReportLayout_String = value == null ? null : value.ToString();
			}
		}

		public virtual string Name { get; set; }
		public virtual int AssociateId { get; set; }
		public virtual int TemplateId { get; set; }
		public virtual bool Published { get; set; }
	}

	public class Report_CreateFavoriteRequest
	{
		public int SourceId { get; set; }
		public string Name { get; set; }
		public string Description { get; set; }
	}

	public class Report_DeleteFavoriteRequest
	{
		public int ReportEntityId { get; set; }
	}

	public class Report_UpdateFavoriteRequest
	{
		public ReportEntity ReportEntity { get; set; }
	}

	public class Report_GenerateReportRequest
	{
		public int ReportId { get; set; }
		public int LabelLayoutId { get; set; }
		public string Filename { get; set; }
		public string Language { get; set; }
		public string FileType { get; set; }
		/// <summary>
		/// Uses the same ArchiveRestrictionInfo type as the archive list requests.
		/// </summary>
		public ArchiveRestrictionInfo[] Restrictions { get; set; }
	}

	public class Report_ImportReportRequest
	{
		/// <summary>
		/// Carries the report as one string; nothing in this class parses or checks it.
		/// </summary>
		public string Report { get; set; }
	}

	public class Report_DeleteReportRequest
	{
		public int ReportId { get; set; }
	}
}
