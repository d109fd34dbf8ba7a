/*
 * Defines the JSON shape of a user-defined field, plus request classes for listing, finding,
 * creating, changing, saving, ranking, publishing and reverting such fields. UserDefinedFieldInfo
 * holds label and field positions and sizes, list links and flags. It keeps FieldType, Type and
 * Justification as text under those JSON keys, with nullable enum views that are parsed on each
 * read. The request classes instead type their owner and field types as real enums, which
 * Newtonsoft.Json fills from either a member name or a number. Many lookups come in pairs, a plain
 * type and a Published type with the same members.
 */
namespace ZenreTix.WebApi.Data
{
	using Newtonsoft.Json;
	using System;

	[Serializable]
	public class UserDefinedFieldInfo : Carrier
	{
		public UserDefinedFieldInfo()
		{
			// Casting the literal 0 gives the enum's zero value without naming a member. The
			// setter stores that value's name, or "0" if the enum has no member with value zero.
			FieldType = (UDefFieldType?)0;
			Type = UDefType.Invalid;
			// The zero passes through short before reaching the enum, and the setter again stores
			// its name or "0".
			Justification = (UdefJustification?)((short)0);
		}

		public virtual int UDefFieldId { get; set; }
		public virtual int ColumnId { get; set; }
		public virtual string FieldDefault { get; set; }
		public virtual short FieldHeight { get; set; }
		public virtual string FieldLabel { get; set; }
		public virtual short FieldLeft { get; set; }
		public virtual short FieldTop { get; set; }

		/// <summary>
		/// The JSON key is FieldType and holds text here, while the request classes below carry
		/// UDefFieldType directly as an enum.
		/// </summary>
		[JsonProperty(nameof(FieldType))]
		public string FieldType_String { get; set; }

		[JsonIgnore]
		public UDefFieldType? FieldType
		{
			get
			{
				UDefFieldType res;
				// The parse is case-sensitive, so a name in other casing, or null, reads back as
				// null, while any numeric text parses.
				return Enum.TryParse<UDefFieldType>(FieldType_String, out res) ? (UDefFieldType?)res : null;
			}
			set
			{
				FieldType_String = value == null ? null : value.ToString();
			}
		}

		public virtual short FieldWidth { get; set; }
		public virtual string FormatMask { get; set; }
		public virtual bool HideLabel { get; set; }
		public virtual bool IsIndexed { get; set; }
		public virtual short LabelHeight { get; set; }
		public virtual short LabelLeft { get; set; }
		public virtual short LabelTop { get; set; }
		public virtual short LabelWidth { get; set; }
		public virtual int LastVersionId { get; set; }
		public virtual short ListTableId { get; set; }
		public virtual bool IsMandatory { get; set; }

		[JsonProperty(nameof(Type))]
		public string Type_String { get; set; }

		[JsonIgnore]
		public UDefType? Type
		{
			get
			{
				UDefType res;
				return Enum.TryParse<UDefType>(Type_String, out res) ? (UDefType?)res : null;
			}
			set
			{
				Type_String = value == null ? null : value.ToString();
			}
		}

		public virtual short Page1LineNo { get; set; }

		public virtual string ProgId { get; set; }

		public virtual bool IsReadOnly { get; set; }
		public virtual string ShortLabel { get; set; }
		public virtual short TabOrder { get; set; }
		public virtual short TextLength { get; set; }
		public virtual string Tooltip { get; set; }
		public virtual int UdefIdentity { get; set; }
		public virtual int UDListDefinitionId { get; set; }

		[JsonProperty(nameof(Justification))]
		public string Justification_String { get; set; }

		[JsonIgnore]
		public UdefJustification? Justification
		{
			get
			{
				UdefJustification res;
				return Enum.TryParse<UdefJustification>(Justification_String, out res) ? (UdefJustification?)res : null;
			}
			set
			{
				Justification_String = value == null ? null : value.ToString();
			}
		}

		public virtual short Version { get; set; }
		public virtual string TemplateVariableName { get; set; }
		public virtual bool HasBeenPublished { get; set; }
		public virtual string MdoListName { get; set; }
	}

	public class UserDefinedFieldInfo_GetUserDefinedFieldListRequest
	{
		/// <summary>
		/// Newtonsoft.Json also accepts a number here that matches no member and stores it
		/// unchanged.
		/// </summary>
		public UDefType OwnerType { get; set; }
	}

	public class UserDefinedFieldInfo_GetPublishedUserDefinedFieldListRequest
	{
		public UDefType OwnerType { get; set; }
	}

	public class UserDefinedFieldInfo_GetUserDefinedFieldFromFieldLabelRequest
	{
		public string FieldLabel { get; set; }
		public UDefType OwnerType { get; set; }
	}

	public class UserDefinedFieldInfo_GetPublishedUserDefinedFieldFromFieldLabelRequest
	{
		public string FieldLabel { get; set; }
		public UDefType OwnerType { get; set; }
	}

	public class UserDefinedFieldInfo_GetUserDefinedFieldFromProgIdRequest
	{
		public string ProgId { get; set; }
		public UDefType OwnerType { get; set; }
	}

	public class UserDefinedFieldInfo_GetPublishedUserDefinedFieldFromProgIdRequest
	{
		public string ProgId { get; set; }
		public UDefType OwnerType { get; set; }
	}

	public class UserDefinedFieldInfo_GetUserDefinedFieldFromIdsRequest
	{
		/// <summary>
		/// Carries no OwnerType, unlike the ProgIds lookup below.
		/// </summary>
		public int[] Ids { get; set; }
	}

	public class UserDefinedFieldInfo_GetUserDefinedFieldFromProgIdsRequest
	{
		public string[] ProgIds { get; set; }
		public UDefType OwnerType { get; set; }
	}

	public class UserDefinedFieldInfo_CreateUserDefinedFieldInfoRequest
	{
		public UDefType OwnerType { get; set; }
		public UDefFieldType FieldType { get; set; }
	}

	public class UserDefinedFieldInfo_ChangeFieldTypeRequest
	{
		/// <summary>
		/// Carries a whole field plus the new type and indexing flag as separate members, so the
		/// matching values inside Info may differ from them.
		/// </summary>
		public UserDefinedFieldInfo Info { get; set; }
		public UDefFieldType FieldType { get; set; }
		public bool IsIndexed { get; set; }
	}

	public class UserDefinedFieldInfo_GetUserDefinedPageOneFieldsRequest
	{
		public UDefType OwnerType { get; set; }
		public int UserGroupId { get; set; }
	}

	public class UserDefinedFieldInfo_GetPublishedUserDefinedPageOneFieldsRequest
	{
		public UDefType OwnerType { get; set; }
		public int UserGroupId { get; set; }
	}

	public class UserDefinedFieldInfo_PublishRequest
	{
		public UDefType OwnerType { get; set; }
	}

	public class UserDefinedFieldInfo_RevertRequest
	{
		public UDefType OwnerType { get; set; }
	}

	public class UserDefinedFieldInfo_SaveUserDefinedFieldInfosRequest
	{
		/// <summary>
		/// Infos stays null, not empty, when missing from the JSON.
		/// </summary>
		public UserDefinedFieldInfo[] Infos { get; set; }
	}

	public class UserDefinedFieldInfo_DetectUnpublishedChangesRequest
	{
		public UDefType OwnerType { get; set; }
	}

	public class UserDefinedFieldInfo_DetectColumnIdChangesRequest
	{
		public UDefType OwnerType { get; set; }
	}

	public class UserDefinedFieldInfo_SetUserDefinedPageOneFieldRequest
	{
		public UDefType OwnerType { get; set; }
		public int UdefFieldId { get; set; }
		public int UserGroupId { get; set; }
		public int FieldLineNo { get; set; }
	}

	public class UserDefinedFieldInfo_IsPublishEventActiveRequest
	{
		/// <summary>
		/// The owner type here is named Type rather than OwnerType, so JSON bodies must use that
		/// key.
		/// </summary>
		public UDefType Type { get; set; }
	}

	/// <summary>
	/// Has no members; any JSON object deserializes to an empty instance.
	/// </summary>
	public class UserDefinedFieldInfo_IsAnyPublishEventActiveRequest
	{
	}

	public class UserDefinedFieldInfo_GetChangedPageOneFieldsRequest
	{
		public UDefType OwnerType { get; set; }
		public int UserGroupId { get; set; }
	}

	public class UserDefinedFieldInfo_SetPageOneFieldGroupingRequest
	{
		public UDefType OwnerType { get; set; }
		/// <summary>
		/// Active becomes false when missing from the JSON, so leaving it out sends false.
		/// </summary>
		public bool Active { get; set; }
	}

	public class UserDefinedFieldInfo_SetListTableIdAndUDListDefinitionIdFromSelectedListIdRequest
	{
		public UserDefinedFieldInfo Info { get; set; }
		public int SelectedListId { get; set; }
	}

	public class UserDefinedFieldInfo_FigureOutListIdFromListTableIdAndUDListDefinitionIdRequest
	{
		public UserDefinedFieldInfo Info { get; set; }
	}

	public class UserDefinedFieldInfo_SetRankOnFieldsRequest
	{
		public UDefType OwnerType { get; set; }
		/// <summary>
		/// RankedFieldsIds stays null when missing from the JSON.
		/// </summary>
		public int[] RankedFieldsIds { get; set; }
	}

	public class UserDefinedFieldInfo_SetPublishStartSystemEventRequest
	{
		public UDefType OwnerType { get; set; }
	}
}
