/*
 * A settable record for one consent source: id, name, tooltip, rank, key, a mail template id and a
 * deleted flag. MailTemplateId is a plain integer, so an unset value reads as 0.
 */
using System;
namespace ZenreTix.WebApi.Data
{
    [Serializable]
    public class ConsentSource: Carrier
    {
        
        public virtual System.Int32 ConsentSourceId { get; set; }
        
        public virtual System.String Name { get; set; }
        
        public virtual System.String Tooltip { get; set; }
        
        public virtual System.Int16 Rank { get; set; }
        
        public virtual System.String Key { get; set; }
        
        public virtual System.Int32 MailTemplateId { get; set; }
        
        public virtual System.Boolean Deleted { get; set; }
    }
}
