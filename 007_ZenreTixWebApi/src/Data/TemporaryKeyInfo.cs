/*
 * Describes a temporary key by domain, target id, person id and an expired flag. The domain enum
 * is kept as a string under the JSON name "Domain" and parsed back on each read, as in Sale. A new
 * instance starts with the text "Unknown", and unparsable text reads back as null.
 */
using Newtonsoft.Json;
using System;

namespace ZenreTix.WebApi.Data
{
    [Serializable]
    public class TemporaryKeyInfo : Carrier
    {
        public TemporaryKeyInfo()
        {
            Domain = TemporaryKeyDomain.Unknown;
        }

        [JsonProperty("Domain")]
        public string Domain_String { get; set; }

        [JsonIgnore]
        public TemporaryKeyDomain? Domain
        {
            get
            {
                TemporaryKeyDomain tmp;
                if (Enum.TryParse(Domain_String, out tmp))
                    return tmp;

                return null;
            }
            set { Domain_String = (value == null) ? null : value.ToString(); }
        }
        public virtual int TargetId { get; set; }
        public virtual int PersonId { get; set; }
        public virtual bool IsExpired { get; set; }

    }
}
