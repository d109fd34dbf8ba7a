/*
 * Describes one consent purpose as settable virtual properties: id, name, consent and form texts,
 * key, tooltip, rank, privacy statement description and URL, plus update and deletion fields. It
 * inherits from Carrier and holds no logic.
 */
using System;
namespace ZenreTix.WebApi.Data
{
    [Serializable]
    public class ConsentPurpose: Carrier
    {
        
        public virtual System.Int32 ConsentPurposeId { get; set; }
        
        public virtual System.String Name { get; set; }
        
        public virtual System.String ConsentText { get; set; }
        
        public virtual System.String FormText { get; set; }
        
        public virtual System.String Key { get; set; }
        
        public virtual System.String Tooltip { get; set; }
        
        /// <summary>
        /// Active is a 16-bit integer rather than a Boolean like Deleted, and no code here limits
        /// its values.
        /// </summary>
        public virtual System.Int16 Active { get; set; }
        
        /// <summary>
        /// UpdatedDate is a non-nullable DateTime, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public virtual System.DateTime UpdatedDate { get; set; }
        
        public virtual ZenreTix.WebApi.Data.Associate UpdatedBy { get; set; }
        
        public virtual System.Boolean Deleted { get; set; }
        
        public virtual System.Int16 Rank { get; set; }
        
        public virtual System.String PrivacyStatementDesc { get; set; }
        
        public virtual System.String PrivacyStatementUrl { get; set; }
    }
}
