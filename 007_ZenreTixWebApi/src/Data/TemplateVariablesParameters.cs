/*
 * Bundles source input text, an encoding choice, a culture name, context ids from contact through
 * quote alternative, a product key, custom tags and a document entity. The Encoding enum is held
 * as a string, so JSON carries its name rather than a number.
 */
using System;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data
{
    [Serializable]
    public class TemplateVariablesParameters: Carrier
    {
        /// <summary>
        /// Starting as GeneratorEncoding.Text means a new instance serialises Encoding as "Text"
        /// unless it is changed.
        /// </summary>
        public TemplateVariablesParameters()
        {
            Encoding = GeneratorEncoding.Text;
        }
        
        public virtual System.String SourceInput { get; set; }
        
        
        [JsonProperty("Encoding")]
        public System.String Encoding_String
        {
            get;set;
        }
        
        [JsonIgnore]
        public System.Nullable<GeneratorEncoding> Encoding
        {
            get
            {
                GeneratorEncoding val;
                // Null or unparsable text reads as null; with Newtonsoft.Json, an omitted Encoding
                // keeps the constructor's Text, while an explicit null clears it.
                if(System.Enum.TryParse<GeneratorEncoding>(Encoding_String, out val))
                    return val;
                return null;
            }
            set
            {
                Encoding_String = value?.ToString();
            }
        }
        public virtual System.String CultureName { get; set; }
        
        public virtual System.Int32 ContactId { get; set; }
        
        public virtual System.Int32 PersonId { get; set; }
        
        public virtual System.Int32 ProjectId { get; set; }
        
        public virtual System.Int32 SelectionId { get; set; }
        
        public virtual System.Int32 AppointmentId { get; set; }
        
        public virtual System.Int32 DocumentId { get; set; }
        
        public virtual System.Int32 SaleId { get; set; }
        
        public virtual System.Int32 QuoteLineId { get; set; }
        
        public virtual System.Int32 QuoteAlternativeId { get; set; }
        
        public virtual System.String ProductKey { get; set; }
        
        /// <summary>
        /// CustomTags is a jagged string array, and nothing here fixes the length of each inner
        /// array.
        /// </summary>
        public virtual System.String[][] CustomTags { get; set; }
        
        public virtual ZenreTix.WebApi.Data.DocumentEntity DocumentEntity { get; set; }
    }
}
