/*
 * Names a template with a description, an external reference and the integer id of a plugin; it
 * has no base class and no logic.
 */
using System;
namespace ZenreTix.WebApi.Data
{
    [Serializable]
    public class TemplateInfo
    {
        
        public virtual System.String Name { get; set; }
        
        public virtual System.String Description { get; set; }
        
        public virtual System.String ExternalReference { get; set; }
        
        public virtual System.Int32 PluginId { get; set; }
    }
}
