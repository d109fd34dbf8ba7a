/*
 * Holds an associate record as a serializable class. Its UserType is stored and exchanged in JSON
 * as the string Type_String, and Type is an ignored, typed view over that string. The constructor
 * seeds Type with UserType.Unknown, so a new instance serializes with that name.
 */
using ZenreTix.WebApi.Data;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Net.Http.Headers;

namespace ZenreTix.WebApi.Data
{
    [Serializable]
    public class Associate : Carrier {
        public Associate() {
            Type = UserType.Unknown;
        }


        public virtual int AssociateId { get; set; }
        public virtual string Name { get; set; }
        public virtual int PersonId { get; set; }
        public virtual short Rank { get; set; }
        public virtual string Tooltip { get; set; }
        /// <summary>
        /// Only this string reaches JSON, under the key "Type". Text that is neither a UserType
        /// name nor a number stays here unchanged but reads back as a null Type.
        /// </summary>
        [JsonProperty("Type")]
        public string Type_String { get; set; }
        [JsonIgnore]
        public UserType? Type {
            get {
                if (Enum.TryParse(Type_String, out UserType retval))
                    return retval;
                return null;
            }
            set { Type_String = value?.ToString(); }
        }
        public virtual int GroupIdx { get; set; }
        public virtual string FullName { get; set; }
        public virtual string FormalName { get; set; }
        public virtual bool Deleted { get; set; }
        public virtual int EjUserId { get; set; }
        public virtual string UserName { get; set; }

    }

}
