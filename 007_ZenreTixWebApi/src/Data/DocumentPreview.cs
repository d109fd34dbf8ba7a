/*
 * Carries a named, typed document preview whose content is a raw byte array. Size is set on its
 * own and is not derived from the length of Stream.
 */
using System;
namespace ZenreTix.WebApi.Data
{
    [Serializable]
    public class DocumentPreview: Carrier
    {
        
        public virtual System.String Name { get; set; }
        
        public virtual System.String Type { get; set; }
        
        public virtual System.Int32 Size { get; set; }
        
        public virtual System.Byte[] Stream { get; set; }
    }
}
