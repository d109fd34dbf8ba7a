/*
 * Holds one history entry for an associate, identified by HistoryName and Id, with a Rank, a
 * HistoryId, a Name and an ItemInfo string. Every field keeps its type default until set.
 */
using ZenreTix.WebApi.Data;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Net.Http.Headers;

namespace ZenreTix.WebApi.Data
{
    [Serializable]
    public class History : Carrier {
        public History() {
        }


        public virtual short Rank { get; set; }
        public virtual int Id { get; set; }
        public virtual string HistoryName { get; set; }
        public virtual int HistoryId { get; set; }
        public virtual int AssociateId { get; set; }
        public virtual string Name { get; set; }
        public virtual string ItemInfo { get; set; }

    }

}
