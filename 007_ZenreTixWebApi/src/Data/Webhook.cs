/*
 * Defines webhook registrations and the requests around them. A Webhook holds its id, name, event
 * names, target URL, secret, state, type, headers, properties, and the times and associates of
 * registration and last update. State is kept as a string for JSON with a typed nullable view.
 * Requests list webhooks by name, event and state filters, test a given webhook, signal an event
 * with a primary key and data, or fetch a webhook's last error. WebhookResult returns a success
 * flag and a message.
 */
using System;

namespace ZenreTix.WebApi.Data
{
    [Serializable()]
    public class Webhook
    {
        public Webhook()
        {
            // Through the wrapper, so a new webhook serialises State as "Active".
            State = WebhookState.Active;
        }

        public virtual Int32 WebhookId { get; set; }
        public virtual String Name { get; set; }
        public virtual String[] Events { get; set; }
        public virtual String TargetUrl { get; set; }
        public virtual String Secret { get; set; }

        [Newtonsoft.Json.JsonProperty("State")]
        public string State_String { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public Nullable<WebhookState> State
        {
            get
            {
                WebhookState value;
                // The parse is case-sensitive, and a null or unmatched State_String reads back as
                // null rather than Active.
                if (Enum.TryParse<WebhookState>(State_String, out value))
                    return value;
                else
                    return null;
            }
            set
            {
                State_String = value == null ? null : value.ToString();
            }
        }
        public virtual String Type { get; set; }
        public virtual StringDictionary Headers { get; set; }
        public virtual StringObjectDictionary Properties { get; set; }
        public virtual DateTime Registered { get; set; }
        public virtual Associate RegisteredAssociate { get; set; }
        public virtual DateTime Updated { get; set; }
        public virtual Associate UpdatedAssociate { get; set; }
    }

    public class Webhook_GetAllWebhooksRequest
    {
        public string NameFilter { get; set; }
        public string EventFilter { get; set; }
        /// <summary>
        /// Unlike Webhook.State this is the bare enum, so an omitted filter becomes the enum's zero
        /// value, not null.
        /// </summary>
        public WebhookState StatusFilter { get; set; }

        public Webhook_GetAllWebhooksRequest()
        {
        }
    }

    public class Webhook_TestWebhookRequest
    {
        public Webhook Webhook { get; set; }

        public Webhook_TestWebhookRequest()
        {
        }
    }

    public class Webhook_SignalEventRequest
    {
        public string EventName { get; set; }
        public int PrimaryKey { get; set; }
        public StringObjectDictionary Data { get; set; }

        public Webhook_SignalEventRequest()
        {
        }
    }

    public class Webhook_GetLastErrorRequest
    {
        public int WebhookId { get; set; }

        public Webhook_GetLastErrorRequest()
        {
        }
    }

    [Serializable()]
    public class WebhookResult : Carrier
    {
        public WebhookResult()
        {
        }

        public virtual Boolean Success { get; set; }
        public virtual String Message { get; set; }
    }
}
