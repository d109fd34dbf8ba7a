/*
 * Defines step 1 of the Webhooks dictionary, whose Structure call builds a single Webhook table
 * through one fluent chain. Each Add call appends a column with its own description, and the chain
 * ends with AddRegisteredUpdated. StepDocumentationMD supplies the Markdown text that explains how
 * the state column and the error counters relate.
 */
namespace ZenreTix.CD.DSL.Database.Steps_Webhooks
{
    using ZenreTix.CD.Database;
    using ZenreTix.CD.DSL.V1.StepModel;

    /// <summary>
    /// The attribute reads the constants below, so the dictionary name, step number and release
    /// state are defined in one place.
    /// </summary>
    [Dictionary(DictionaryName, StepNumber, state: State)]
    public class Webhooks_01_CreateTables : DictionaryStep
    {
        public const string DictionaryName = "Webhooks";
        public const int StepNumber = 1;

        /// <summary>
        /// Kept as a public constant so the attribute and other code read the same release state.
        /// </summary>
        public const ReleaseState State = ReleaseState.Released;

        /// <summary>
        /// Only declares the table, with no priming data.
        /// </summary>
        public override void Structure()
        {
            // Headers and properties use int.MaxValue as their length because they hold JSON blobs
            // of any size. New rows start with state WebhookState.Unknown, and total_calls,
            // total_errors and consecutive_errors all start at 0.
            CreateTable("Webhook", "Webhook URL to call when events occur in the client or in NetServer. Also tracks call+error statistics.")
                .AddString("name", "Name to identify this webhook. Does not have to be unique.", 400, true)

                .AddString("events", "Comma separated list of event names that this hook responds to: 'contact.created,person.changed,project.deleted'", 4000, true)
                .AddString("target_url", "Destination to POST event info to. URL for webhooks. Id for CRM scripts", 4000, true)

                .AddString("type", "Name of plugin that handles this webhook. 'webhook' for webhooks, which are handled by the system plugin.", 100, true)

                .AddString("application_token", "Application that registered this hook. If set, then other apps won't be able to modify this record", 200)

                .AddString("headers", "Hook specific additional HTTP headers that should be added to HTTP request, stored as JSON blob", int.MaxValue)
                .AddString("properties", "Hook specific additional data that should be added to payload, stored as JSON blob", int.MaxValue)
                .AddString("secret", "Shared secret key used for generating SHA256 HMAC signature, so that receiver can verify that call came from this server", 400)

                .AddEnum<WebhookState>("state", "Webhook status - should we post events to the URL? 1=Active, 2=Stopped or 3=TooManyErrors", true, WebhookState.Unknown)

                .AddInt("total_calls", "Number of times webhook has been invoked since registered. For statistical purposes.", true, 0)
                .AddInt("total_errors", "Number of times webhook has returned error since registered. For statistical purposes.", true, 0)
                .AddInt("consecutive_errors", "Number of consecutive errors. Reset to 0 when an non-error is received. If too many errors, state is changed to TooManyErrors(3) to deactivate webhook.", true, 0)
                .AddString("last_error", "Most recent error message received from target. HTTP Headers + body. To help with debugging webhooks.", 4000)

                .AddRegisteredUpdated()
                ;
        }

        /// <summary>
        /// The double backslash in the returned string leaves one backslash before the underscore,
        /// which escapes it in the Markdown output.
        /// </summary>
        public override string StepDocumentationMD()
        {
            return "The **Webhook** table keeps track of the **Target\\_URL** where we will dispatch HTTP POST notificationsof events that happen in ZenreTix. The webhook state should be ACTIVE(1). If too many errors are received when we try to POST to the TargetUrl, then the webhook state is changed to TOO-MANY-ERRORS(3).";
        }
    }
}
