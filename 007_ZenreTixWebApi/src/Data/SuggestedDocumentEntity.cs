/*
 * Describes a suggested document with a name, tooltip, rank, header, reference text and deleted
 * flag, and links it to a document template and to project-type and sale-type link objects held as
 * references.
 */
using System;
namespace ZenreTix.WebApi.Data
{
    [Serializable]
    public class SuggestedDocumentEntity: Carrier
    {
        
        public virtual System.Int32 SuggestedDocumentId { get; set; }
        
        public virtual System.String Name { get; set; }
        
        public virtual System.String Tooltip { get; set; }
        
        public virtual System.Int16 Rank { get; set; }
        
        /// <summary>
        /// DoctmplId and DocTmpl are set independently, and nothing here keeps the id matching the
        /// referenced template's DocumentTemplateId.
        /// </summary>
        public virtual System.Int32 DoctmplId { get; set; }
        
        public virtual System.String Header { get; set; }
        
        public virtual System.String OurRef { get; set; }
        
        public virtual System.Boolean Deleted { get; set; }
        
        public virtual ZenreTix.WebApi.Data.DocumentTemplate DocTmpl { get; set; }
        
        public virtual ZenreTix.WebApi.Data.ProjectTypeStatusLink ProjectTypeStatusLink { get; set; }
        
        public virtual ZenreTix.WebApi.Data.SaleTypeStageLink SaleTypeStageLink { get; set; }
    }
}
