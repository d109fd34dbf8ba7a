/*
 * Describes five database tables for incoming mail handling as part of a dictionary step: email
 * filters, links from filters to mailboxes, regular expressions attached to filters, trashed mails
 * awaiting a decision, and the stored state of a PID controller for a popup check rate. Each
 * private method makes one CreateTable call and extends the returned builder with one fluent chain
 * of fields. Inside that chain, .Legacy and .TableProperties switch to a different set of settings
 * before the chain goes on. The ms_filter_mail, ms_substitute and ms_trashbin tables reference
 * ms_filter by the literal name "ms_filter", so renaming that table means changing those
 * foreignTable strings as well.
 */
using System;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Defines ms_filter, the central filter table. Several other tables in this class
        /// reference it by name. Each column in the chain is followed by .Legacy.SetFieldNames,
        /// which pairs the snake_case column with a PascalCase name; columns such as priority,
        /// description and action have no such pairing.
        /// </summary>
        private void CreateTableMsFilter()
        {
            // Most of the foreign keys and numeric action targets are declared notNull with -1 as
            // their default, so a filter row can be created without naming a priority, category,
            // owner or template. The ejscript key is the exception: it has neither notNull nor a
            // default. The action column is documented as a bitmask, and the new_* and template
            // columns are described as applying only "if specified by action". Priority is
            // documented as 0..10, but the chain itself sets no range on it.
            CreateTable("ms_filter", "This table contains email filters. These are the filters allowing you to do advanced parsing of incomming emails.", false, false)
                .Legacy
                .SetTableNames("ms_filter", "MsFilter")
                .TableProperties
                .CsDirectAccess()
                .Legacy
                .PrimaryKey("id", "The primary key (auto-incremented)")
                    .Legacy.SetFieldNames("id", "MsFilterId")
                    .Legacy.SetFieldNames("id", "MsFilterId")
                .AddInt("priority", "A number indicating the priority for this filter (0..10).",
                    notNull: true, defaultValue: 0)
                .AddString("description", "A description for this filter.", length: 255)
                .AddString("search_string", "The string to search for.", length: 255)
                    .Legacy.SetFieldNames("search_string", "SearchString")
                .AddString("search_string2", "A second string to search for. Only used if not empty.", length: 255)
                    .Legacy.SetFieldNames("search_string2", "SearchString2")
                .Legacy
                .AddField(DictFieldType.Enum, "search_location", "Enum indicating where to search.",
                    notNull: true, defaultValue: (short)0)
                    .Legacy.SetFieldNames("search_location", "SearchLocation")
                .AddInt("action", "A bitmask representing the actions that should be performed if this filter is executed.",
                    notNull: true, defaultValue: 0)
                .Legacy
                .AddField(DictFieldType.Enum, "action_when", "Enum indicating what should trigger this filter.",
                    notNull: true, defaultValue: (short)0)
                .Legacy.SetFieldNames("action_when", "ActionWhen")
                .AddForeignKey("new_priority", "The id of the priority to set for the ticket if specified by action.", foreignTable: "ticket_priority",
                    notNull: true, defaultValue: -1, indexed: true)
                    .Legacy.SetFieldNames("new_priority", "NewPriority")
                .AddForeignKey("new_category", "The id of the category to set for the ticket if specified by action.", foreignTable: "ej_category",
                    notNull: true, defaultValue: -1, indexed: true)
                    .Legacy.SetFieldNames("new_category", "NewCategory")
                .AddForeignKey("new_owner", "The id of the owner to set for the ticket if specified by action.", foreignTable: "ejuser",
                    notNull: true, defaultValue: -1, indexed: true)
                    .Legacy.SetFieldNames("new_owner", "NewOwner")
                .AddInt("new_slevel", "The security level to set for the ticket if specified by action.",
                    notNull: true, defaultValue: -1)
                    .Legacy.SetFieldNames("new_slevel", "NewSlevel")
                .AddForeignKey("reply_template", "The id of the template to use as the reply template if specified by action.", foreignTable: "reply_template",
                    notNull: true, defaultValue: -1, indexed: true)
                    .Legacy.SetFieldNames("reply_template", "ReplyTemplate")
                .AddString("reply_to", "The email address to reply to.", 255)
                    .Legacy.SetFieldNames("reply_to", "ReplyTo")
                .AddString("reply_to_sms", "The SMS number to reply to.", 255)
                    .Legacy.SetFieldNames("reply_to_sms", "ReplyToSms")
                .AddForeignKey("body_template", "The template to use for the body of the message.", foreignTable: "reply_template",
                    notNull: true, defaultValue: -1, indexed: true)
                    .Legacy.SetFieldNames("body_template", "BodyTemplate")
                .AddString("forward_to", "An email address to forward the ticket to.", 255)
                    .Legacy.SetFieldNames("forward_to", "ForwardTo")
                .AddForeignKey("autofaq_reply_category", "The root folder for the auto faq search.", foreignTable: "reply_template_folder",
                    notNull: true, defaultValue: -1, indexed: true)
                    .Legacy.SetFieldNames("autofaq_reply_category", "AutofaqReplyCategory")
                .AddInt("flags", "Flags", defaultValue: 0)
                .Legacy
                .AddField(DictFieldType.Int, "parse_mode", "If automatic parsing this column indicate mode", null, null, 0)
                    .Legacy.SetFieldNames("parse_mode", "ParseMode")
                .AddForeignKey("ejscript", "The reference to the ejscript to execute for this filter.", foreignTable: "ejscript", indexed: true);
        }

        /// <summary>
        /// Defines the link table between filters and mailboxes. It holds one row per filter and
        /// mailbox pair, so a single filter can be attached to many mailboxes, and a single mailbox
        /// can have many filters.
        /// </summary>
        private void CreateTableMsFilterMail()
        {
            // Both keys are notNull with a -1 default and are indexed, which supports looking up
            // rows from either side. Here mail_sorter_id points to ms_filter, even though its name
            // differs from that table's name.
            CreateTable("ms_filter_mail", "This table connects mail filters (ms_filter) to mailboxes (mail_in_filter).", false, false)
                .Legacy
                .SetTableNames("ms_filter_mail", "MsFilterMail")
                .TableProperties
                .CsDirectAccess()
                .Legacy
                .PrimaryKey("id", "The primary key (auto-incremented)")
                    .Legacy.SetFieldNames("id", "MsFilterMailId")
                    .Legacy.SetFieldNames("id", "MsFilterMailId")
                .AddForeignKey("mail_sorter_id", "The reference to the mail filter entry.", notNull: true, defaultValue: -1, indexed: true, foreignTable: "ms_filter")
                    .Legacy.SetFieldNames("mail_sorter_id", "MailSorterId")
                .AddForeignKey("mail_in_filter_id", "The reference to the mailbox.", notNull: true, defaultValue: -1, indexed: true, foreignTable: "mail_in_filter")
                    .Legacy.SetFieldNames("mail_in_filter_id", "MailInFilterId");
        }

        /// <summary>
        /// Defines the regular expression rows that belong to a filter through ms_filter_id. A
        /// filter can own any number of these rows, each one naming a parser variable and the
        /// pattern used to fill it.
        /// </summary>
        private void CreateTableMsSubstitute()
        {
            // subst_type is added through the general AddField overload, and all three trailing
            // arguments are passed as null, while parse_mode in ms_filter passes 0 as its last
            // one. The final flags column is a bitmap created without any notNull or default
            // argument.
            CreateTable("ms_substitute", "Regexp for extracting info from emails when they enter they system", false, false)
                .Legacy
                .SetTableNames("ms_substitute", "MsSubstitute")
                .TableProperties
                .CsDirectAccess()
                .Legacy
                .PrimaryKey("id", "The primary key (auto-incremented)")
                    .Legacy.SetFieldNames("id", "MsSubstituteId")
                    .Legacy.SetFieldNames("id", "MsSubstituteId")
                .AddForeignKey("ms_filter_id", "", notNull: true, defaultValue: -1, indexed: true, foreignTable: "ms_filter")
                    .Legacy.SetFieldNames("ms_filter_id", "MsFilterId")
                .AddString("parser_name", "The name of the variable as used in the parser.", length: 255)
                    .Legacy.SetFieldNames("parser_name", "ParserName")
                .AddString("the_regexp", "The regular expression searched for.", length: 255)
                    .Legacy.SetFieldNames("the_regexp", "TheRegexp")
                .Legacy
                .AddField(DictFieldType.Enum, "subst_type", "Enum indicating the target domain for this regexp (customer connection, parser, etc).", null, null, null)
                    .Legacy.SetFieldNames("subst_type", "SubstType")
                .AddInt("flags", "Bitmap for flags for this entry.");
        }

        /// <summary>
        /// Defines the table of mails that a filter has set aside until they are confirmed for
        /// deletion or import. Each row records which filter set the mail aside, which mailbox it
        /// came from, when it happened, and its subject.
        /// </summary>
        private void CreateTableMsTrashbin()
        {
            // mail_sorter_id and mail_in_filter_id follow the same -1-default foreign-key pattern
            // as ms_filter_mail. The subject column is declared with length 255.
            CreateTable("ms_trashbin", "This table contains entries for emails which have been trashed by a filter, waiting for confirmation of deletion or import.", false, false)
                .Legacy
                .SetTableNames("ms_trashbin", "MsTrashbin")
                .TableProperties
                .CsDirectAccess()
                .Legacy
                .PrimaryKey("id", "The primary key (auto-incremented)")
                    .Legacy.SetFieldNames("id", "MsTrashbinId")
                    .Legacy.SetFieldNames("id", "MsTrashbinId")
                .AddForeignKey("mail_sorter_id", "The id of the filter which sent this email to the trashbin.", foreignTable: "ms_filter",
                    notNull: true, defaultValue: -1, indexed: true)
                    .Legacy.SetFieldNames("mail_sorter_id", "MailSorterId")
                .AddForeignKey("mail_in_filter_id", "The id of the mailbox from which this email came.", foreignTable: "mail_in_filter",
                    notNull: true, defaultValue: -1, indexed: true)
                    .Legacy.SetFieldNames("mail_in_filter_id", "MailInFilterId")
                .AddDateTime("when_trashed", "When the email was trashed by the filter.")
                    .Legacy.SetFieldNames("when_trashed", "WhenTrashed")
                .AddString("subject", "The subject field of the trashed email", length: 255);
        }

        private void CreateTableNoticeFrame()
        {
            // All six columns are notNull doubles. Every error term and timing value starts at 0,
            // and refresh_rate starts at 15, so a new row begins with no accumulated error and a
            // rate of 15. The t0 column is the only one here with no legacy name pairing.
            CreateTable("notice_frame", "PID controller for automatic adjustment of pop up message check rate", false, false)
                .Legacy
                .SetTableNames("notice_frame", "NoticeFrame")
                .TableProperties
                .CsDirectAccess()
                .Legacy
                .PrimaryKey("id", "The primary key (auto-incremented)")
                    .Legacy.SetFieldNames("id", "NoticeFrameId")
                    .Legacy.SetFieldNames("id", "NoticeFrameId")
                .AddDouble("error_p", "PID error P", notNull: true, defaultValue: 0)
                    .Legacy.SetFieldNames("error_p", "ErrorP")
                .AddDouble("error_i", "PID error I", notNull: true, defaultValue: 0)
                    .Legacy.SetFieldNames("error_i", "ErrorI")
                .AddDouble("error_d", "PID error D", notNull: true, defaultValue: 0)
                    .Legacy.SetFieldNames("error_d", "ErrorD")
                .AddDouble("t0", "Last executing", notNull: true, defaultValue: 0)
                .AddDouble("average_dt", "Average dt", notNull: true, defaultValue: 0)
                    .Legacy.SetFieldNames("average_dt", "AverageDt")
                .AddDouble("refresh_rate", "Notice frame refresh rate", notNull: true, defaultValue: 15)
                    .Legacy.SetFieldNames("refresh_rate", "RefreshRate");
        }
    }
}
