/*
 * Holds one saved window position and size, keyed by WindowPosSizeId and tied to PersonId and
 * AssociateId. The window state travels in JSON as the string State_String, behind the typed State
 * property that JSON ignores.
 */
using ZenreTix.WebApi.Data;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Net.Http.Headers;

namespace ZenreTix.WebApi.Data
{
    [Serializable]
    public class WindowPosSize : Carrier {
        /// <summary>
        /// Starting State at ShowWindowState.Normal means a new instance serializes "Normal". JSON
        /// without a "State" key keeps that default after deserialization.
        /// </summary>
        public WindowPosSize() {
            State = ShowWindowState.Normal;
        }


        public virtual string OwnerWindow { get; set; }
        public virtual int PersonId { get; set; }
        public virtual int AssociateId { get; set; }
        public virtual int ExtraId { get; set; }
        public virtual string ExtraInfo { get; set; }
        public virtual int Height { get; set; }
        public virtual int LeftX { get; set; }
        [JsonProperty("State")]
        public string State_String { get; set; }
        [JsonIgnore]
        public ShowWindowState? State {
            get {
                if (Enum.TryParse(State_String, out ShowWindowState retval))
                    return retval;
                return null;
            }
            set { State_String = value?.ToString(); }
        }
        public virtual int UpperY { get; set; }
        public virtual int Width { get; set; }
        public virtual int WindowPosSizeId { get; set; }

    }

}
