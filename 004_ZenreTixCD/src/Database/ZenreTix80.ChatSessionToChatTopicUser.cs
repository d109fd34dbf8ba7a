/*
 * Defines three chat tables for the dictionary step ZenreTix80, with one private method per table:
 * chat_session, chat_topic and chat_topic_user. Each method calls CreateTable and chains column
 * definitions onto the result. Interleaved `.Legacy` calls set legacy table and field names and
 * table properties. The tables link through foreign keys: chat_session points to chat_topic,
 * ejuser and person; chat_topic_user pairs ejuser with chat_topic; and chat_topic points to
 * cust_lang. The methods share no state other than the step itself, which takes in every
 * definition through calls on this.
 */
namespace ZenreTix.CD.Database
{
    using ZenreTix.CD.DSL;
    using ZenreTix.CD.DSL.V1.StepModel;

    /// <summary>
    /// Represents dictionary defintion version 1.
    /// </summary>
    public partial class ZenreTix80 : ZenreTix.CD.DSL.V1.StepModel.DictionaryStep
    {
        /// <summary>
        /// Defines chat_session, one row per chat between a customer and a user on a topic. It has
        /// timestamps for the request, start, end, last message and last customer refetch. All
        /// three foreign keys pass the same trailing arguments (true, -1, null, null, true),
        /// although the customer_id description allows NULL or -1.
        /// </summary>
        private void CreateTableChatSession()
        {
            // Each `.Legacy.SetFieldNames` call repeats the database column name and gives its
            // PascalCase field name. status is added through Legacy.AddField as an enum-derived
            // int, and idle and rank get no legacy name in this chain. Per their descriptions,
            // initial_queue_pos stores the pending sessions plus one, so with 3 pending at request
            // time it holds 4. rank is the lowest free number starting at 1, so a user holding
            // ranks 1 and 3 gets 2 next.
            this
                .CreateTable(
                    "chat_session",
                    "This table contains chat sessions.", false, false, null)
                .Legacy
                    .SetTableNames("chat_session", "ChatSession")
                    .TableProperties.CsDirectAccess()
                    .Legacy
                    .PrimaryKey(
                        "id",
                        "The primary key (auto-incremented)")
                    .Legacy
                        .SetFieldNames("id", "ChatSessionId")
                    .Legacy
                        .SetFieldNames("id", "ChatSessionId")
                .AddForeignKey(
                    "topic_id",
                    "The reference to the associated chat topic.",
                    "chat_topic",
                    true, -1, null, null, true)
                        .Legacy.SetFieldNames("topic_id", "TopicId")
                .AddForeignKey(
                    "user_id",
                    "The reference to the associated user.",
                    "ejuser",
                    true, -1, null, null, true)
                        .Legacy.SetFieldNames("user_id", "UserId")
                .AddForeignKey(
                    "customer_id",
                    "The reference to the associated customer. May be NULL or -1.",
                    "person",
                    true, -1, null, null, true)
                        .Legacy.SetFieldNames("customer_id", "CustomerId")
                .AddString(
                        "customer_alias",
                        "The alias for the customer.",
                        64).Legacy.SetFieldNames("customer_alias", "CustomerAlias")
                .Legacy
                    .AddField(
                        DictFieldType.EnumDerivedIntFieldType,
                        "status",
                        "Enum indicating the status for the session (pending, active, closed, etc).")
                .AddDateTime(
                    "when_requested",
                    "When the session was requested by the customer.")
                        .Legacy.SetFieldNames("when_requested", "WhenRequested")
                .AddDateTime(
                    "when_started",
                    "When the session was accepted by a user.")
                        .Legacy.SetFieldNames("when_started", "WhenStarted")
                .AddDateTime(
                    "when_ended",
                    "When the session was ended.")
                        .Legacy.SetFieldNames("when_ended", "WhenEnded")
                .AddDateTime(
                    "idle",
                    "The last time anyone sent a message for this session.")
                .AddDateTime(
                    "customer_fetch",
                    "The last time the customer&apos;s client refetched the data. Used to detect &apos;dead&apos; session.")
                        .Legacy.SetFieldNames("customer_fetch", "CustomerFetch")
                .AddString(
                    "session_key",
                    "Key used to authenticate the session.", 255)
                        .Legacy.SetFieldNames("session_key", "SessionKey")
                .AddInt(
                    "initial_queue_pos",
                    "The initial queue pos (i.e. the number of pending sessions + 1) when the session was requested.")
                        .Legacy.SetFieldNames("initial_queue_pos", "InitialQueuePos")
                .AddString(
                    "customer_host",
                    "The hostname or IP address for the customer.", 255)
                        .Legacy.SetFieldNames("customer_host", "CustomerHost")
                .AddInt(
                    "alert_level",
                    "The alert level for this chat session.")
                        .Legacy.SetFieldNames("alert_level", "AlertLevel")
                .AddInt(
                    "rank",
                    "Lowest possible unique number for active sessions for user. User for color index. Starting at 1.");
        }


        /// <summary>
        /// Defines chat_topic, which holds a topic's description, optional customer language and
        /// welcome message. It also holds the alerting settings: seconds before an unanswered
        /// session alerts, the reply template to use and its recipients. Its language_id foreign
        /// key passes null where the session keys pass true and -1, and its description says the
        /// value is NULL or -1 when unset.
        /// </summary>
        private void CreateTableChatTopic()
        {
            // welcome_message passes int.MaxValue as its length, where the other string columns
            // here use 255. flags is a BitField added through Legacy.AddField, and its description
            // lists three switches: popup alert, consent first and custom message. description and
            // flags get no legacy field name.
            this
                .CreateTable(
                    "chat_topic",
                    "This table contains chat topics.", false, false, null)
                .Legacy
                    .SetTableNames("chat_topic", "ChatTopic").TableProperties.CsDirectAccess()
                    .Legacy.PrimaryKey(
                        "id",
                        "The primary key (auto-incremented)")
                            .Legacy.SetFieldNames("id", "ChatTopicId")
                            .Legacy.SetFieldNames("id", "ChatTopicId")
                .AddString(
                    "description",
                    "The descriptiong for this topic.", 255)
                .AddForeignKey(
                    "language_id",
                    "The reference to the associated customer language. NULL or -1 if not set.",
                    "cust_lang",
                    null, null, null, null, true)
                        .Legacy.SetFieldNames("language_id", "LanguageId")
                .AddString(
                    "welcome_message",
                    "The welcome message sent to the customer when the chat session starts.",
                    int.MaxValue)
                        .Legacy.SetFieldNames("welcome_message", "WelcomeMessage")
                .AddDateTime(
                    "last_accept",
                    "The last time a session was accepted from the inside for this topic.")
                        .Legacy.SetFieldNames("last_accept", "LastAccept")
                .AddInt(
                    "seconds_pr_accept",
                    "The average number of seconds per accept for this topic.")
                        .Legacy.SetFieldNames("seconds_pr_accept", "SecondsPrAccept")
                .AddInt(
                    "alert_timeout",
                    "The number of seconds for an unanswered session before we alert")
                        .Legacy.SetFieldNames("alert_timeout", "AlertTimeout")
                .AddInt(
                    "alert_template",
                    "The reply template to use for alerting")
                        .Legacy.SetFieldNames("alert_template", "AlertTemplate")
                .AddString(
                    "alert_recipient",
                    "The recipient(s) for the alert template", 255)
                        .Legacy.SetFieldNames("alert_recipient", "AlertRecipient")
                .Legacy
                    .AddField(
                        DictFieldType.BitField,
                        "flags", "Flags for this topic: show popup alert?, collect consent first?, use custom message?");
        }

        /// <summary>
        /// Defines chat_topic_user, the membership table in which each row links one ejuser to one
        /// chat_topic. Rows are keyed by their own auto-incremented id rather than by the two
        /// references.
        /// </summary>
        private void CreateTableChatTopicUser()
        {
            // Unlike the other two tables, this chain also calls CSLang(true, "lang_element_none",
            // "") after the primary key, between the two legacy id names. Both foreign keys use
            // the same trailing arguments as those in chat_session.
            this
                .CreateTable(
                    "chat_topic_user",
                    "This table connected the chat topics with the users (i.e. the membership).", false, false, null)
                .Legacy
                    .SetTableNames("chat_topic_user", "ChatTopicUser")
                    .TableProperties.CsDirectAccess()
                    .Legacy.PrimaryKey(
                        "id",
                        "The primary key (auto-incremented)")
                            .Legacy.SetFieldNames("id", "ChatTopicUserId")
                    .Legacy
                        .CSLang(true, "lang_element_none", "")
                        .Legacy.SetFieldNames("id", "ChatTopicUserId")
                .AddForeignKey(
                    "user_id",
                    "The reference to the associated user",
                    "ejuser",
                    true, -1, null, null, true)
                        .Legacy.SetFieldNames("user_id", "UserId")
                .AddForeignKey(
                    "topic_id",
                    "The reference to the associated chat topic.",
                    "chat_topic",
                    true, -1, null, null, true)
                        .Legacy.SetFieldNames("topic_id", "TopicId");
        }

    }
}
