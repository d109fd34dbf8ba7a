/*
 * Holds one amount-class row as settable virtual properties: an id, a name, a tooltip, a rank, a
 * pair of double bounds, a currency id and a deleted flag. No code here checks that AmountFrom is
 * below AmountTo.
 */
using System;
namespace ZenreTix.WebApi.Data
{
    [Serializable]
    public class AmountClassEntity: Carrier
    {
        
        public virtual System.Int32 AmountClassId { get; set; }
        
        public virtual System.String Name { get; set; }
        
        public virtual System.String Tooltip { get; set; }
        
        public virtual System.Int16 Rank { get; set; }
        
        public virtual System.Double AmountFrom { get; set; }
        
        public virtual System.Double AmountTo { get; set; }
        
        public virtual System.Boolean Deleted { get; set; }
        
        public virtual System.Int32 CurrencyId { get; set; }
    }
}
