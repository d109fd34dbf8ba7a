/*
 * Defines the JSON data shapes for archive lists: an activity filter, per-cell display data,
 * column metadata, an archive configuration bundle, and request classes that read or change
 * archive configuration and fetch list pages. The request classes come in families: a base shape
 * keyed by GuiName and ProviderName, a WithContext form that adds Context, and V2 forms that add
 * both Context and OwnerKeys. Each form is a separate type, so a new field must be added to every
 * variant that should carry it. All members are plain auto-properties with no validation, and
 * strings and arrays missing from the JSON stay null.
 */
namespace ZenreTix.WebApi.Data
{
	using Newtonsoft.Json;
	using System;

	[Serializable]
	public class ActivityFilter : Carrier
	{
		public ActivityFilter()
		{
		}

		/// <summary>
		/// FromDate and ToDate are independent values. Nothing here orders them or fixes their time
		/// zone, and a missing date deserializes as DateTime.MinValue.
		/// </summary>
		public virtual DateTime FromDate { get; set; }
		public virtual DateTime ToDate { get; set; }
		public virtual SelectableMDOListItem[] AssociateList { get; set; }
		public virtual SelectableMDOListItem[] GroupList { get; set; }
		public virtual MDOListItem[] FutureDateList { get; set; }
	}


	/// <summary>
	/// Has no members, so any JSON object, including {}, deserializes to the same empty instance.
	/// </summary>
	public class Archive_GetActivityFilterRequest
	{
	}

	public class Archive_SetActivityFilterRequest
	{
		public ActivityFilter ActivityFilter { get; set; }
	}

	public class Archive_GetGroupAssociateIdsRequest
	{
		public int[] GroupIds { get; set; }
	}

	[Serializable]
	public class ArchiveColumnData
	{
		public ArchiveColumnData()
		{
		}

		public virtual string DisplayValue { get; set; }
		public virtual string TooltipHint { get; set; }
		public virtual string LinkHint { get; set; }
	}

	[Serializable]
	public class ArchiveColumnInfo
	{
		public ArchiveColumnInfo()
		{
		}

		public virtual string DisplayName { get; set; }
		public virtual string DisplayTooltip { get; set; }
		public virtual string DisplayType { get; set; }
		public virtual bool CanOrderBy { get; set; }
		public virtual string Name { get; set; }
		public virtual bool CanRestrictBy { get; set; }
		public virtual string RestrictionType { get; set; }
		public virtual string RestrictionListName { get; set; }
		public virtual bool IsVisible { get; set; }
		/// <summary>
		/// Width is text, not a number, which matches the string arrays of widths that the
		/// SetColumnWidths requests send.
		/// </summary>
		public virtual string Width { get; set; }
		public virtual string IconHint { get; set; }
		public virtual string HeadingIconHint { get; set; }
		public virtual string ExtraInfo { get; set; }
	}

	[Serializable]
	public class ArchiveConfiguration : Carrier
	{
		public ArchiveConfiguration()
		{
		}

		public virtual ArchiveColumnInfo[] ArchiveColumnInfo { get; set; }
		public virtual SelectableMDOListItem[] ArchiveEntityInfo { get; set; }
		public virtual ArchiveOrderByInfo[] ArchiveOrderByInfo { get; set; }
		/// <summary>
		/// OwnerKeys is a single string, the same form the V2 requests carry.
		/// </summary>
		public virtual string OwnerKeys { get; set; }
	}


	public class Archive_GetArchiveConfigurationRequest
	{
		public string GuiName { get; set; }
		public string ProviderName { get; set; }
	}

	public class Archive_GetArchiveConfigurationWithContextRequest
	{
		public string GuiName { get; set; }
		public string ProviderName { get; set; }
		public string Context { get; set; }
	}

	public class Archive_SetColumnWidthsRequest
	{
		public string GuiName { get; set; }
		/// <summary>
		/// Holds one string per column; unlike the V2 form, this request carries no ProviderName,
		/// Context or OwnerKeys.
		/// </summary>
		public string[] ColumnWidths { get; set; }
	}

	public class Archive_SetChosenEntitiesRequest
	{
		public string GuiName { get; set; }
		public string ProviderName { get; set; }
		public string[] Entities { get; set; }
	}

	public class Archive_SetChosenColumnsRequest
	{
		public string GuiName { get; set; }
		public string ProviderName { get; set; }
		public string[] ChosenColumns { get; set; }
	}

	public class Archive_GetArchiveConfigurationV2Request
	{
		public string GuiName { get; set; }
		public string ProviderName { get; set; }
		public string Context { get; set; }
		public string OwnerKeys { get; set; }
	}

	public class Archive_SetColumnWidthsV2Request
	{
		public string GuiName { get; set; }
		public string ProviderName { get; set; }
		public string Context { get; set; }
		public string OwnerKeys { get; set; }
		public string[] ColumnWidths { get; set; }
	}

	public class Archive_SetChosenEntitiesV2Request
	{
		public string GuiName { get; set; }
		public string ProviderName { get; set; }
		public string Context { get; set; }
		public string OwnerKeys { get; set; }
		public string[] Entities { get; set; }
	}

	public class Archive_SetChosenColumnsV2Request
	{
		public string GuiName { get; set; }
		public string ProviderName { get; set; }
		public string Context { get; set; }
		public string OwnerKeys { get; set; }

		public string[] ChosenColumns { get; set; }
	}

	public class Archive_GetArchiveListByColumnsRequest
	{
		public string ProviderName { get; set; }
		public string[] Columns { get; set; }
		public ArchiveOrderByInfo[] SortOrder { get; set; }
		public ArchiveRestrictionInfo[] Restriction { get; set; }
		public string[] Entities { get; set; }
		/// <summary>
		/// Page and PageSize become 0 when missing from the JSON, because nothing here sets another
		/// default.
		/// </summary>
		public int Page { get; set; }
		public int PageSize { get; set; }
	}

	public class Archive_GetArchiveListByColumnsWithContextRequest
	{
		public string ProviderName { get; set; }
		public string[] Columns { get; set; }
		public ArchiveOrderByInfo[] SortOrder { get; set; }
		public ArchiveRestrictionInfo[] Restriction { get; set; }
		public string[] Entities { get; set; }
		public int Page { get; set; }
		public int PageSize { get; set; }
		/// <summary>
		/// Matches the request above except for Context, which is added as the last member.
		/// </summary>
		public string Context { get; set; }
	}

}
