/*
 * Pairs a visibility id with a Visibility value and a display string. Visibility is stored for
 * JSON as its name in Visibility_String, with a typed nullable view over it.
 */
using System;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data
{
    [Serializable()]
    public class VisibleFor : Carrier
    {
        public VisibleFor()
        {
            // So a new instance serializes Visibility as "All".
            Visibility = ZenreTix.WebApi.Data.Visibility.All;
        }

        public virtual Int32 VisibleId { get; set; }

        [JsonProperty("Visibility")]
        public string Visibility_String { get; set; }
        [JsonIgnore]
        public Nullable<Visibility> Visibility
        {
            get
            {
                Visibility value;
                if (Enum.TryParse<Visibility>(Visibility_String, out value))
                    return value;
                else
                    return null;
            }
            set
            {
                Visibility_String = value == null ? null : value.ToString();
            }
        }
        public virtual String DisplayValue { get; set; }
    }
}
