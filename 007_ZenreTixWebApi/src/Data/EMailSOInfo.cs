/*
 * Plain data carrier linking an e-mail to document, appointment, project and sale ids, plus
 * archive state given as a flag, time, archiver id and display name. Unset ids stay 0 and an unset
 * ArchivedAt stays DateTime.MinValue.
 */
using System;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace ZenreTix.WebApi.Data
{
    [Serializable()]
    public class EMailSOInfo : Carrier
    {
        public EMailSOInfo()
        {
        }

        public virtual Int32 DocumentId { get; set; }
        public virtual Int32 AppointmentId { get; set; }
        public virtual Int32 ProjectId { get; set; }
        public virtual Int32 SaleId { get; set; }
        public virtual Boolean Archived { get; set; }
        public virtual DateTime ArchivedAt { get; set; }
        public virtual Int32 ArchivedBy { get; set; }
        public virtual String ArchivedDisplayName { get; set; }
    }
}
