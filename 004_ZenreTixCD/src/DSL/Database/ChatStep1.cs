/*
 * Declares step 1 of the "chat" dictionary. Its Structure override adds the chat schema's columns
 * to chat_topic, chat_topic_user, chat_session, chat_message and ejuser through chained
 * ModifyTable builder calls. Each Add call names a column, gives its description text and a type:
 * string, int, bool, foreign key, or an enum typed by WidgetTheme, WidgetRequiredFields,
 * ChatSessionFlags or ChatStatus. The step's place in the dictionary comes from its Dictionary
 * attribute, and the later chat steps carry higher numbers.
 */
namespace ZenreTix.CD.DSL.Database
{
    using ZenreTix;
    using ZenreTix.CD.DSL.V1.StepModel;

    /// <summary>
    /// Binds the class to dictionary "chat" as step 1 with state Released; ChatStep15_LunchHours
    /// and ChatStep16_WidgetSettings use the same name with 0xf and 0x10 (15 and 16), matching the
    /// numbers in their class names.
    /// </summary>
    [Dictionary("chat", 1, ReleaseState.Released)]
    public class ChatStep1 : DictionaryStep
    {
        /// <summary>
        /// Holds the same string as the attribute's first argument, but the attribute uses a
        /// literal rather than this constant, so renaming one does not rename the other.
        /// </summary>
        public const string DictionaryName = "chat";

        /// <summary>
        /// Every call here passes null for all trailing optional arguments, unlike the ZenreTix80
        /// table definitions, which pass values such as true and -1.
        /// </summary>
        public override void Structure()
        {
            // First of three chains on chat_topic, covering the topic name, the two notify times
            // and the widget's look.
            base.ModifyTable("chat_topic", null, null, null, null, null)
                .AddString("name", "The name of this chat topic", 0xff, null, null, null, null, null, null)
                .AddString("badge_header", "The badge header of the chat topic", 0xff, null, null, null, null, null, null)
                .AddInt("warning_new_chat", "Contains the user notify time in minutes", null, null, null, null, null, null)
                .AddInt("manager_warning_new_chat", "Contains the manager notify time in minutes", null, null, null, null, null, null)
                .AddEnum<WidgetTheme>("widget_theme", "Predefined themes for the chat widget", null, null, null, null, null, null)
                .AddString("widget_color", "The base color of the widget", 0x10, null, null, null, null, null, null)
                .AddString("widget_font", "The font used in the widget", 0x40, null, null, null, null, null, null)
                .AddBool("widget_show_logo", "Indicates if the logo should be shown in the widget", null, null, null, null, null, null)
                .AddBool("widget_show_agent_photo", "Use agent photo and name when chatting", null, null, null, null, null, null);
            // The second chain covers offline behaviour: category_id and priority_id point into
            // ej_category and ticket_priority, and widget_offline_fields reuses the
            // WidgetRequiredFields enum that widget_required_fields also uses in the next chain.
            base.ModifyTable("chat_topic", null, null, null, null, null)
                .AddString("widget_welcome_title", "Short welcome message when user initiates a chat", 0xff, null, null, null, null, null, null)
                .AddString("widget_welcome_message", "Short message displayed as long as the request is in queue or active", 0xff, null, null, null, null, null, null)
                .AddString("widget_offline_header", "Offline text shown in widget header", 0xff, null, null, null, null, null, null)
                .AddString("widget_offline_message", "Offline message shown in widget", 0x400, null, null, null, null, null, null)
                .AddBool("widget_enable_ticket", "Enable ticket submission in offline mode", null, null, null, null, null, null)
                .AddForeignKey("category_id", "Category on ticket created from off-line request", "ej_category", null, null, null, null, null, null)
                .AddForeignKey("priority_id", "Priority on ticket created from off-line request", "ticket_priority", null, null, null, null, null, null)
                .AddEnum<WidgetRequiredFields>("widget_offline_fields", "Required field when creating ticket in offline mode", null, null, null, null, null, null)
                .AddBool("widget_auto_faq", "Enable automatic FAQ suggestions", null, null, null, null, null, null);
            // The third chain sets the FAQ suggestion root through kb_category_id into
            // kb_category, then the pre-chat and post-chat form settings.
            base.ModifyTable("chat_topic", null, null, null, null, null)
                .AddForeignKey("kb_category_id", "Root folder for FAQ suggestions", "kb_category", null, null, null, null, null, null)
                .AddBool("widget_pre_form", "Enable pre-chat form for anonymous users", null, null, null, null, null, null)
                .AddString("widget_pre_message", "Message to be shown in a pre-chat", 0x400, null, null, null, null, null, null)
                .AddEnum<WidgetRequiredFields>("widget_required_fields", "Fields required to start a chat", null, null, null, null, null, null)
                .AddBool("widget_post_form", "Enable post chat form", null, null, null, null, null, null)
                .AddString("widget_post_header", "Header text to show in post chat form", 0xff, null, null, null, null, null, null)
                .AddString("widget_post_message", "Message text to show in post chat form", 0x400, null, null, null, null, null, null)
                .AddBool("widget_post_transcript", "Enable transcript of chat session", null, null, null, null, null, null);
            // Per-user rights on a topic are kept as four separate bools rather than one flags
            // enum.
            base.ModifyTable("chat_topic_user", null, null, null, null, null)
                .AddBool("can_respond", "True if the user can respond to chats in this topic", null, null, null, null, null, null)
                .AddBool("notifications", "True if the user should receive notifications for this topic", null, null, null, null, null, null)
                .AddBool("can_listen", "True of a user can listen in on this topic", null, null, null, null, null, null)
                .AddBool("manager", "True if the user is a manager for this topic", null, null, null, null, null, null);
            // Customer contact details and copies of the first and last messages are stored on the
            // session row itself, next to a ChatSessionFlags enum.
            base.ModifyTable("chat_session", null, null, null, null, null)
                .AddString("name", "The name of customer, if provided", 0xff, null, null, null, null, null, null)
                .AddString("company_name", "The name of the customers company, if provided", 0xff, null, null, null, null, null, null)
                .AddString("email", "The email address of the customer, if provided", 0xff, null, null, null, null, null, null)
                .AddString("phone", "The phone number of the customer, if provided", 0x20, null, null, null, null, null, null)
                .AddString("first_message", "A copy of the first message in the chat session", 0x400, null, null, null, null, null, null)
                .AddString("last_message", "A copy of the last message in the chat session", 0x400, null, null, null, null, null, null)
                .AddEnum<ChatSessionFlags>("flags", "Various flags for the chat session", null, null, null, null, null, null);
            // created_by is a foreign key into ejuser; per its description, a message written by
            // the customer carries -1 here instead of an agent id.
            base.ModifyTable("chat_message", null, null, null, null, null)
                .AddForeignKey("created_by", "The user agent who wrote the message. -1 if customer", "ejuser", null, null, null, null, null, null);
            // An agent's chat availability is kept on the ejuser row as a ChatStatus enum, not on
            // any chat table.
            base.ModifyTable("ejuser", null, null, null, null, null)
                .AddEnum<ChatStatus>("chat_status", "Various chat statuses for an agent", null, null, null, null, null, null);
        }
    }
}
