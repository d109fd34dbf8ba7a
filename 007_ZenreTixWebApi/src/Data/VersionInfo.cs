/*
 * Describes one checked-in document version: the document id, a version id string, an external
 * reference, the check-in date, the name and associate id of whoever checked it in, a description,
 * display text and extra fields. CheckedInDate is a non-nullable DateTime, so an unset value reads
 * as DateTime.MinValue.
 */
using System;
namespace ZenreTix.WebApi.Data
{
    [Serializable]
    public class VersionInfo
    {
        
        public virtual System.String ExternalReference { get; set; }
        
        public virtual System.Int32 DocumentId { get; set; }
        
        public virtual System.String VersionId { get; set; }
        
        public virtual System.DateTime CheckedInDate { get; set; }
        
        public virtual System.String CheckedInByName { get; set; }
        
        public virtual System.Int32 CheckedInByAssociateId { get; set; }
        
        public virtual System.String Description { get; set; }
        
        public virtual System.String DisplayText { get; set; }
        
        public virtual System.String[] ExtraFields { get; set; }
    }
}
