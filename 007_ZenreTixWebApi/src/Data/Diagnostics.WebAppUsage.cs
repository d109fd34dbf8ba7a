/*
 * Holds one web app usage row: the associate, the time and the view state, plus aggregate and
 * version counters.
 */
using ZenreTix.WebApi.Data;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Net.Http.Headers;

namespace ZenreTix.WebApi.Data
{
    [Serializable]
    public class WebAppUsage : Carrier {
        public WebAppUsage() {
        }


        public virtual int WebAppUsageId { get; set; }
        public virtual int AssocId { get; set; }
        public virtual DateTime Timestamp { get; set; }
        public virtual string ViewState { get; set; }
        /// <summary>
        /// These three counters are unsigned and cannot hold negative values.
        /// </summary>
        public virtual uint AggregateCount { get; set; }
        public virtual uint AggregateBin { get; set; }
        public virtual uint Version { get; set; }

    }

}
