/*
 * A settable currency row with id, name, tooltip, rank, Rate and Units as doubles, and a deleted
 * flag. No conversion arithmetic happens here; the values are only stored.
 */
using System;
namespace ZenreTix.WebApi.Data
{
    [Serializable]
    public class CurrencyEntity: Carrier
    {
        
        public virtual System.Int32 CurrencyId { get; set; }
        
        public virtual System.String Name { get; set; }
        
        public virtual System.String Tooltip { get; set; }
        
        public virtual System.Int16 Rank { get; set; }
        
        public virtual System.Double Rate { get; set; }
        
        public virtual System.Double Units { get; set; }
        
        public virtual System.Boolean Deleted { get; set; }
    }
}
