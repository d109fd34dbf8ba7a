/*
 * Holds one history lookup key: an entity name, an id and a flag that defaults to false. It has no
 * explicit constructor.
 */
using ZenreTix.WebApi.Data;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Net.Http.Headers;

namespace ZenreTix.WebApi.Data
{
    [Serializable]
    public class HistoryRequest : Carrier {


        public virtual string EntityName { get; set; }
        public virtual int EntityOrParentId { get; set; }
        public virtual bool RequestForNewRecord { get; set; }

    }

}
