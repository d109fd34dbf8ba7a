/*
 * Holds a system event record keyed by SystemEventId and Eventkey. Its Scope travels in JSON as
 * Scope_String, behind a typed property that JSON ignores. That property reads null for text that
 * matches no SystemEventScope name or number.
 */
using ZenreTix.WebApi.Data;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Net.Http.Headers;

namespace ZenreTix.WebApi.Data
{
    [Serializable]
    public class SystemEventEntity : Carrier {
        /// <summary>
        /// Defaulting Scope to Undefined makes a new event serialize "Undefined" rather than leave
        /// the scope empty.
        /// </summary>
        public SystemEventEntity() {
            Scope = SystemEventScope.Undefined;
        }


        public virtual int SystemEventId { get; set; }
        [JsonProperty("Scope")]
        public string Scope_String { get; set; }
        [JsonIgnore]
        public SystemEventScope? Scope {
            get {
                if (Enum.TryParse(Scope_String, out SystemEventScope retval))
                    return retval;
                return null;
            }
            set { Scope_String = value?.ToString(); }
        }
        public virtual DateTime Eta { get; set; }
        public virtual string Eventkey { get; set; }
        public virtual string Eventmess { get; set; }
        /// <summary>
        /// ExtraInfo is an int here, unlike the string ExtraInfo on WindowPosSize and
        /// MailMergeSettings.
        /// </summary>
        public virtual int ExtraInfo { get; set; }
        public virtual int Owner { get; set; }
        public virtual short UpdatedCount { get; set; }
        public virtual DateTime Registered { get; set; }
        public virtual Associate ActivatedBy { get; set; }

    }

}
