/*
 * Describes a document template and keeps its three enum settings, record type, direction and
 * quote document type, as strings that Newtonsoft.Json writes under the enum's own names. Each
 * typed property parses its string on every read and writes the enum's name on every set, so the
 * string holds the only state. The constructor seeds all three through these setters.
 */
using System;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data
{
    [Serializable]
    public class DocumentTemplate: Carrier
    {
        /// <summary>
        /// Seeding through the typed setters stores the names, so a new instance serialises
        /// RecordType as "NotUsed" rather than null.
        /// </summary>
        public DocumentTemplate()
        {
            RecordType = DocTmplType.NotUsed;
            Direction = DocTmplDirection.None;
            QuoteDocType = DocTmplQuoteType.None;
        }
        
        public virtual System.Int32 DocumentTemplateId { get; set; }
        
        public virtual System.String Name { get; set; }
        
        public virtual System.String Tooltip { get; set; }
        
        public virtual System.Int16 SaveInDb { get; set; }
        
        public virtual System.String Filename { get; set; }
        
        public virtual System.String DefaultOref { get; set; }
        
        
        /// <summary>
        /// JSON reads and writes this string under the name RecordType, so an unrecognised value in
        /// the payload is kept as text and does not stop deserialisation.
        /// </summary>
        [JsonProperty("RecordType")]
        public System.String RecordType_String
        {
            get;set;
        }
        
        [JsonIgnore]
        public System.Nullable<DocTmplType> RecordType
        {
            get
            {
                DocTmplType val;
                // Enum.TryParse is case-sensitive here and also accepts numeric text, so "1"
                // yields the value 1 even if no member has that value; null, empty or unknown text
                // returns null.
                if(System.Enum.TryParse<DocTmplType>(RecordType_String, out val))
                    return val;
                return null;
            }
            set
            {
                // A null value clears the string, which the getter then reads back as null.
                RecordType_String = value?.ToString();
            }
        }
        
        public virtual System.Int16 Deleted { get; set; }
        
        
        [JsonProperty("Direction")]
        public System.String Direction_String
        {
            get;set;
        }
        
        [JsonIgnore]
        public System.Nullable<DocTmplDirection> Direction
        {
            get
            {
                DocTmplDirection val;
                if(System.Enum.TryParse<DocTmplDirection>(Direction_String, out val))
                    return val;
                return null;
            }
            set
            {
                Direction_String = value?.ToString();
            }
        }
        
        public virtual System.Int32 AutoeventId { get; set; }
        
        
        [JsonProperty("QuoteDocType")]
        public System.String QuoteDocType_String
        {
            get;set;
        }
        
        [JsonIgnore]
        public System.Nullable<DocTmplQuoteType> QuoteDocType
        {
            get
            {
                DocTmplQuoteType val;
                if(System.Enum.TryParse<DocTmplQuoteType>(QuoteDocType_String, out val))
                    return val;
                return null;
            }
            set
            {
                QuoteDocType_String = value?.ToString();
            }
        }
    }
}
