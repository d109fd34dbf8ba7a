/*
 * Holds the header data of one e-mail message: server id, message id, subject, sender, recipients,
 * send time, size and a linked EMailSOInfo. Priority and Flags are stored as strings under their
 * own JSON names, and typed nullable wrappers convert to and from those strings. The JSON text
 * therefore holds the enum member name the setter wrote, not a number.
 */
using System;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data
{
    [Serializable()]
    public class EMailEnvelope : Carrier
    {
        public EMailEnvelope()
        {
            // Set through the wrappers, so a new envelope serializes Priority as "normal" and
            // Flags as "none".
            Priority = EMailPriority.normal;
            Flags = ZenreTix.WebApi.Data.EMailFlags.none;
        }

        public virtual Int32 ServerId { get; set; }
        public virtual String MessageId { get; set; }
        public virtual String Subject { get; set; }
        public virtual EMailAddress From { get; set; }
        public virtual EMailAddress[] To { get; set; }
        public virtual DateTime Sent { get; set; }

        [JsonProperty("Priority")]
        public string Priority_String { get; set; }
        [JsonIgnore]
        public Nullable<EMailPriority> Priority
        {
            get
            {
                EMailPriority value;
                // This TryParse overload is case-sensitive, so "Normal" reads back as null rather
                // than as normal. A null or unmatched string also gives null.
                if (Enum.TryParse<EMailPriority>(Priority_String, out value))
                    return value;
                else
                    return null;
            }
            set
            {
                Priority_String = value == null ? null : value.ToString();
            }
        }

        [JsonProperty("Flags")]
        public string Flags_String { get; set; }
        [JsonIgnore]
        public Nullable<EMailFlags> Flags
        {
            get
            {
                EMailFlags value;
                if (Enum.TryParse<EMailFlags>(Flags_String, out value))
                    return value;
                else
                    return null;
            }
            set
            {
                Flags_String = value == null ? null : value.ToString();
            }
        }
        public virtual Int32 Size { get; set; }
        public virtual EMailSOInfo EMailSOInfo { get; set; }
    }
}
