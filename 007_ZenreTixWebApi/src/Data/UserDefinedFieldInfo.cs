/*
 * Describes user-defined field metadata. FieldInfoBase holds what every field has: type, names,
 * label and visibility flags, index, mandatory, read-only and external flags, rank and a template
 * variable name. One subclass per field kind adds its default value and kind-specific settings.
 * The type travels in JSON as a string through FieldType_String, with FieldType as a typed
 * nullable view. Two request types ask either for a table's field list or for one field by table
 * and field name.
 */
using System;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// The KnownType attributes let a DataContractSerializer accept each listed subclass where
    /// FieldInfoBase is declared. A new subclass left off this list would fail to deserialize
    /// through that serializer.
    /// </summary>
    [Serializable()]
    [KnownType(typeof(FieldInfoAttachment))]
    [KnownType(typeof(FieldInfoBlob))]
    [KnownType(typeof(FieldInfoBool))]
    [KnownType(typeof(FieldInfoDate))]
    [KnownType(typeof(FieldInfoDateTime))]
    [KnownType(typeof(FieldInfoDecimal))]
    [KnownType(typeof(FieldInfoDynamicLink))]
    [KnownType(typeof(FieldInfoInt))]
    [KnownType(typeof(FieldInfoMdoList))]
    [KnownType(typeof(FieldInfoListText))]
    [KnownType(typeof(FieldInfoLongText))]
    [KnownType(typeof(FieldInfoRelation))]
    [KnownType(typeof(FieldInfoShortText))]
    [KnownType(typeof(FieldInfoTime))]
    [KnownType(typeof(FieldInfoTimeSpan))]
    public class FieldInfoBase
    {
        /// <summary>
        /// Starts every field as Unknown, so FieldType_String reads "Unknown" until it is
        /// overwritten. The empty subclass constructors keep this default.
        /// </summary>
        public FieldInfoBase()
        {
            FieldType = CustomFieldType.Unknown;
        }

        [JsonProperty("FieldType")]
        public string FieldType_String { get; set; }
        [JsonIgnore]
        public Nullable<CustomFieldType> FieldType
        {
            get
            {
                CustomFieldType value;
                // The parse is case-sensitive: "unknown" gives null, and so does a null string, so
                // a null FieldType means the stored string did not parse.
                if (Enum.TryParse<CustomFieldType>(FieldType_String, out value))
                    return value;
                else
                    return null;
            }
            set
            {
                FieldType_String = value == null ? null : value.ToString();
            }
        }
        public virtual String FieldName { get; set; }
        public virtual String DisplayName { get; set; }
        public virtual String Description { get; set; }
        public virtual String ShortLabel { get; set; }
        public virtual Boolean HideLabel { get; set; }
        public virtual Boolean HideField { get; set; }
        public virtual Boolean IsIndexed { get; set; }
        public virtual Boolean IsMandatory { get; set; }
        public virtual Boolean IsReadOnly { get; set; }
        public virtual Boolean IsExternal { get; set; }
        public virtual Int32 Rank { get; set; }
        public virtual String TemplateVariableName { get; set; }
    }

    /// <summary>
    /// IncludeStandard is a plain bool and defaults to false when omitted.
    /// </summary>
    public class UserDefinedFieldInfo_GetCustomFieldInfoListRequest
    {
        public string TableName { get; set; }
        public Boolean IncludeStandard { get; set; }

        public UserDefinedFieldInfo_GetCustomFieldInfoListRequest()
        {
        }
    }

    public class UserDefinedFieldInfo_GetCustomFieldInfoRequest
    {
        public string TableName { get; set; }
        public string FieldName { get; set; }

        public UserDefinedFieldInfo_GetCustomFieldInfoRequest()
        {
        }
    }

    /// <summary>
    /// DefaultValue is declared anew in each subclass with its own type (Int32, Boolean, DateTime,
    /// Double or String). Code holding a FieldInfoBase must cast to the subclass to read it.
    /// </summary>
    [Serializable()]
    public class FieldInfoAttachment : FieldInfoBase
    {
        public FieldInfoAttachment()
        {
        }

        public virtual Int32 DefaultValue { get; set; }
    }

    /// <summary>
    /// Adds no members, so only its runtime type and FieldType tell it apart.
    /// </summary>
    [Serializable()]
    public class FieldInfoBlob : FieldInfoBase
    {
        public FieldInfoBlob()
        {
        }
    }

    [Serializable()]
    public class FieldInfoBool : FieldInfoBase
    {
        public FieldInfoBool()
        {
        }

        public virtual Boolean DefaultValue { get; set; }
    }

    [Serializable()]
    public class FieldInfoDate : FieldInfoBase
    {
        public FieldInfoDate()
        {
        }

        /// <summary>
        /// DefaultValue is a non-nullable DateTime, so an unset default is DateTime.MinValue.
        /// IsDefaultNow is carried beside it as a separate flag.
        /// </summary>
        public virtual DateTime DefaultValue { get; set; }
        public virtual Boolean IsDefaultNow { get; set; }
    }

    [Serializable()]
    public class FieldInfoDateTime : FieldInfoBase
    {
        public FieldInfoDateTime()
        {
        }

        public virtual DateTime DefaultValue { get; set; }
        public virtual Boolean IsDefaultNow { get; set; }
    }

    [Serializable()]
    public class FieldInfoDecimal : FieldInfoBase
    {
        public FieldInfoDecimal()
        {
        }

        /// <summary>
        /// The default is a Double, so a value such as 0.1 is held in binary floating point.
        /// Precision is a separate int that nothing here applies to DefaultValue.
        /// </summary>
        public virtual Double DefaultValue { get; set; }
        public virtual Int32 Precision { get; set; }
    }

    [Serializable()]
    public class FieldInfoDynamicLink : FieldInfoBase
    {
        public FieldInfoDynamicLink()
        {
        }

        public virtual String LinkName { get; set; }
        public virtual String LinkValue { get; set; }
    }

    [Serializable()]
    public class FieldInfoInt : FieldInfoBase
    {
        public FieldInfoInt()
        {
        }

        public virtual Int32 DefaultValue { get; set; }
    }

    [Serializable()]
    public class FieldInfoMdoList : FieldInfoBase
    {
        public FieldInfoMdoList()
        {
        }

        /// <summary>
        /// DefaultValue is an int and MdoListName a string; FieldInfoRelation carries the same pair
        /// plus target table data.
        /// </summary>
        public virtual Int32 DefaultValue { get; set; }
        public virtual String MdoListName { get; set; }
    }

    [Serializable()]
    public class FieldInfoListText : FieldInfoBase
    {
        public FieldInfoListText()
        {
        }

        public virtual String DefaultValue { get; set; }
        /// <summary>
        /// TextLength is Int16, so it cannot exceed 32767. DefaultValue is not checked against
        /// Choices here.
        /// </summary>
        public virtual Int16 TextLength { get; set; }
        public virtual String[] Choices { get; set; }
    }

    [Serializable()]
    public class FieldInfoLongText : FieldInfoBase
    {
        public FieldInfoLongText()
        {
        }

        public virtual String DefaultValue { get; set; }
        public virtual Boolean IsHtml { get; set; }
        public virtual Boolean UseTextArea { get; set; }
        public virtual Int32 NumRows { get; set; }
    }

    [Serializable()]
    public class FieldInfoRelation : FieldInfoBase
    {
        public FieldInfoRelation()
        {
        }

        public virtual Int32 DefaultValue { get; set; }
        public virtual String TargetTable { get; set; }
        public virtual String TargetLabel { get; set; }
        public virtual Boolean UseDropDown { get; set; }
        public virtual String MdoListName { get; set; }
    }

    [Serializable()]
    public class FieldInfoShortText : FieldInfoBase
    {
        public FieldInfoShortText()
        {
        }

        public virtual String DefaultValue { get; set; }
        public virtual Int16 TextLength { get; set; }
        public virtual String FormatMask { get; set; }
        public virtual Boolean IsHtml { get; set; }
    }

    [Serializable()]
    public class FieldInfoTime : FieldInfoBase
    {
        public FieldInfoTime()
        {
        }

        /// <summary>
        /// A time field still carries a full DateTime default, the same shape as the Date and
        /// DateTime kinds.
        /// </summary>
        public virtual DateTime DefaultValue { get; set; }
        public virtual Boolean IsDefaultNow { get; set; }
    }

    [Serializable()]
    public class FieldInfoTimeSpan : FieldInfoBase
    {
        public FieldInfoTimeSpan()
        {
        }

        /// <summary>
        /// DefaultValue is a single Int32, and UseDays, UseHours and UseMinutes are independent
        /// flags with no link to it in this class.
        /// </summary>
        public virtual Int32 DefaultValue { get; set; }
        public virtual Boolean UseDays { get; set; }
        public virtual Boolean UseHours { get; set; }
        public virtual Boolean UseMinutes { get; set; }
        public virtual Int32 MaxNum { get; set; }
    }
}
