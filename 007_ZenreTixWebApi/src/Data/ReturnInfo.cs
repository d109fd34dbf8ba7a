/*
 * Reports an outcome with a success flag, an external reference, a version id, a value and
 * additional info, and keeps its Type enum as a string for JSON. The constructor sets Type to
 * ReturnType.None, so a new instance serialises that name.
 */
using System;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data
{
    [Serializable]
    public class ReturnInfo
    {
        public ReturnInfo()
        {
            Type = ReturnType.None;
        }
        
        public virtual System.String ExternalReference { get; set; }
        
        public virtual System.String VersionId { get; set; }
        
        public virtual System.Boolean Success { get; set; }
        
        
        [JsonProperty("Type")]
        public System.String Type_String
        {
            get;set;
        }
        
        [JsonIgnore]
        public System.Nullable<ReturnType> Type
        {
            get
            {
                ReturnType val;
                // Text that fails to parse, including null, reads back as null rather than as
                // None.
                if(System.Enum.TryParse<ReturnType>(Type_String, out val))
                    return val;
                return null;
            }
            set
            {
                Type_String = value?.ToString();
            }
        }
        public virtual System.String Value { get; set; }
        
        public virtual System.String AdditionalInfo { get; set; }
    }
}
