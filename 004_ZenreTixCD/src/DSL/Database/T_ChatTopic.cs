/*
 * Names the chat_topic table and its many columns: description and language; acceptance and alert
 * settings; widget appearance and form settings; opening hours for each weekday; lunch hours; bot
 * script references; and offline-form limits. Every column string is snake_case except
 * tzLocationId.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Human readable constant values for all DSL column and table names
    /// </summary>
    public static class T_ChatTopic
    {
        public const string _Table = "chat_topic";
        /// <summary>
        /// The member ChatTopicId maps to the plain string id, the column that chat_session refers
        /// to as topic_id.
        /// </summary>
        public const string ChatTopicId = "id";
        public const string Description = "description";
        public const string LanguageId = "language_id";
        public const string WelcomeMessage = "welcome_message";
        /// <summary>
        /// last_accept and seconds_pr_accept are separate columns.
        /// </summary>
        public const string LastAccept = "last_accept";
        public const string SecondsPrAccept = "seconds_pr_accept";
        public const string AlertTimeout = "alert_timeout";
        /// <summary>
        /// alert_template and alert_recipient go with alert_timeout above.
        /// </summary>
        public const string AlertTemplate = "alert_template";
        public const string AlertRecipient = "alert_recipient";
        public const string Flags = "flags";
        public const string Name = "name";
        public const string BadgeHeader = "badge_header";
        public const string WarningNewChat = "warning_new_chat";
        public const string ManagerWarningNewChat = "manager_warning_new_chat";
        /// <summary>
        /// The widget_ columns from widget_theme down to widget_language follow one prefix pattern.
        /// A new widget setting can follow it, but its value must still be written out here.
        /// </summary>
        public const string WidgetTheme = "widget_theme";
        public const string WidgetColor = "widget_color";
        public const string WidgetFont = "widget_font";
        public const string WidgetShowLogo = "widget_show_logo";
        public const string WidgetShowAgentPhoto = "widget_show_agent_photo";
        public const string WidgetWelcomeTitle = "widget_welcome_title";
        public const string WidgetWelcomeMessage = "widget_welcome_message";
        public const string WidgetOfflineHeader = "widget_offline_header";
        public const string WidgetOfflineMessage = "widget_offline_message";
        public const string WidgetEnableTicket = "widget_enable_ticket";
        /// <summary>
        /// category_id is the same string as the category reference in the Category link tables,
        /// and priority_id follows the same _id pattern.
        /// </summary>
        public const string CategoryId = "category_id";
        public const string PriorityId = "priority_id";
        public const string WidgetOfflineFields = "widget_offline_fields";
        public const string WidgetAutoFaq = "widget_auto_faq";
        /// <summary>
        /// kb_category_id is a separate column from category_id above it.
        /// </summary>
        public const string KbCategoryId = "kb_category_id";
        public const string WidgetPreForm = "widget_pre_form";
        public const string WidgetPreMessage = "widget_pre_message";
        public const string WidgetRequiredFields = "widget_required_fields";
        public const string WidgetPostForm = "widget_post_form";
        public const string WidgetPostHeader = "widget_post_header";
        public const string WidgetPostMessage = "widget_post_message";
        public const string WidgetPostTranscript = "widget_post_transcript";
        public const string WidgetLanguage = "widget_language";
        /// <summary>
        /// use_opening_hours is one column; the per-day enabled, start and stop columns follow it.
        /// </summary>
        public const string UseOpeningHours = "use_opening_hours";
        /// <summary>
        /// tzLocationId is the only camelCase column string in this class and equals
        /// T_Associate.TzLocationId.
        /// </summary>
        public const string TzLocationId = "tzLocationId";
        /// <summary>
        /// Each weekday has three columns named day_enabled, day_start and day_stop, from mon
        /// through sun. Seven days times three suffixes give 21 constants, and the members must
        /// stay in step with that pattern.
        /// </summary>
        public const string MonEnabled = "mon_enabled";
        public const string MonStart = "mon_start";
        public const string MonStop = "mon_stop";
        public const string TueEnabled = "tue_enabled";
        public const string TueStart = "tue_start";
        public const string TueStop = "tue_stop";
        public const string WedEnabled = "wed_enabled";
        public const string WedStart = "wed_start";
        public const string WedStop = "wed_stop";
        public const string ThuEnabled = "thu_enabled";
        public const string ThuStart = "thu_start";
        public const string ThuStop = "thu_stop";
        public const string FriEnabled = "fri_enabled";
        public const string FriStart = "fri_start";
        public const string FriStop = "fri_stop";
        public const string SatEnabled = "sat_enabled";
        public const string SatStart = "sat_start";
        public const string SatStop = "sat_stop";
        public const string SunEnabled = "sun_enabled";
        public const string SunStart = "sun_start";
        public const string SunStop = "sun_stop";
        public const string CustomQueueText = "custom_queue_text";
        /// <summary>
        /// bot_enabled and bot_name come before four script columns, each named bot_event_scriptid.
        /// </summary>
        public const string BotEnabled = "bot_enabled";
        public const string BotName = "bot_name";
        /// <summary>
        /// The four script columns differ only in the event part: register, session_created,
        /// session_changed and message_received.
        /// </summary>
        public const string BotRegisterScriptid = "bot_register_scriptid";
        public const string BotSessionCreatedScriptid = "bot_session_created_scriptid";
        public const string BotSessionChangedScriptid = "bot_session_changed_scriptid";
        public const string BotMessageReceivedScriptid = "bot_message_received_scriptid";
        /// <summary>
        /// use_lunch_hours with lunch_start and lunch_stop mirrors the opening-hours columns but
        /// holds a single pair rather than one per day.
        /// </summary>
        public const string UseLunchHours = "use_lunch_hours";
        public const string LunchStart = "lunch_start";
        public const string LunchStop = "lunch_stop";
        public const string WidgetAgentUseFirstname = "widget_agent_use_firstname";
        /// <summary>
        /// warning_chat_message and manager_warning_chat_message pair up like warning_new_chat and
        /// manager_warning_new_chat above.
        /// </summary>
        public const string WarningChatMessage = "warning_chat_message";
        public const string ManagerWarningChatMessage = "manager_warning_chat_message";
        /// <summary>
        /// offline_form_time_limit and offline_form_queue_length are two separate columns.
        /// </summary>
        public const string OfflineFormTimeLimit = "offline_form_time_limit";
        public const string OfflineFormQueueLength = "offline_form_queue_length";
        /// <summary>
        /// widget_enable_rating and widget_rating_text belong with T_ChatSession.Rating by name
        /// only.
        /// </summary>
        public const string WidgetEnableRating = "widget_enable_rating";
        public const string WidgetRatingText = "widget_rating_text";
    }
}
