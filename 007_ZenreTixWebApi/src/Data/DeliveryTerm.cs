/*
 * Holds only an id, a value and a tooltip as plain virtual auto-properties.
 */
using System;
namespace ZenreTix.WebApi.Data
{
    [Serializable]
    public class DeliveryTerm: Carrier
    {
        
        public virtual System.Int32 Id { get; set; }
        
        public virtual System.String Value { get; set; }
        
        public virtual System.String Tooltip { get; set; }
    }
}
