/*
 * Holds the task details attached to mail merge settings. Its Completed status travels in JSON as
 * the string Completed_String and is read back through the typed Completed property, which JSON
 * ignores.
 */
using ZenreTix.WebApi.Data;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Net.Http.Headers;

namespace ZenreTix.WebApi.Data
{
    [Serializable]
    public class MailMergeTask : Carrier {
        /// <summary>
        /// Starting Completed at ActivityStatus.Unknown makes new tasks write "Unknown". Later, if
        /// Completed_String holds text that neither names nor numbers an ActivityStatus, Completed
        /// reads as null.
        /// </summary>
        public MailMergeTask() {
            Completed = ActivityStatus.Unknown;
        }


        public virtual int ProjectId { get; set; }
        public virtual int TypeId { get; set; }
        public virtual DateTime StartDate { get; set; }
        public virtual int Duration { get; set; }
        public virtual string Description { get; set; }
        public virtual int PriorityId { get; set; }
        public virtual VisibleFor VisibleFor { get; set; }
        [JsonProperty("Completed")]
        public string Completed_String { get; set; }
        [JsonIgnore]
        public ActivityStatus? Completed {
            get {
                if (Enum.TryParse(Completed_String, out ActivityStatus retval))
                    return retval;
                return null;
            }
            set { Completed_String = value?.ToString(); }
        }
        public virtual int OwnerAssociateId { get; set; }
        public virtual bool SingleEntryOnEachCompany { get; set; }
        public virtual int SaleId { get; set; }

    }

}
