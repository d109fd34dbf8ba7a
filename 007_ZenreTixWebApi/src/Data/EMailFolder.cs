/*
 * Plain data carrier for one mail folder: name, delimiter string, flags kept as a raw string,
 * total and unread item counts, subscription state and a numeric folder id. It has no logic of its
 * own.
 */
using System;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace ZenreTix.WebApi.Data
{
    [Serializable()]
    public class EMailFolder : Carrier
    {
        public EMailFolder()
        {
        }

        public virtual String Name { get; set; }
        public virtual String Delimiter { get; set; }
        public virtual String Flags { get; set; }
        public virtual Int32 TotalItems { get; set; }
        public virtual Int32 UnreadItems { get; set; }
        public virtual Boolean Subscribed { get; set; }
        public virtual Int32 EmailFolderId { get; set; }
    }
}
