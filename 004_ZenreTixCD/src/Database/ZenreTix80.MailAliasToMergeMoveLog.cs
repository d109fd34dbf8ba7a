/*
 * Declares five database tables through the fluent schema builder that this partial DictionaryStep
 * class inherits: mailbox aliases, per-address mail blocking, incoming mailboxes, per-message UIDL
 * tracking, and a log of merge and move operations. Each private method calls CreateTable with a
 * name, a description and two false flags, then chains further calls that configure the table and
 * add its fields. The alias and UIDL tables point at mail_in_filter through a filter_id foreign
 * key, so mail_in_filter is the hub of the mail tables.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        #region Table "mail_alias"

        /// <summary>
        /// Builds mail_alias in two chains: the first sets up the table and its id primary key, and
        /// the builder is kept in a local so that a second chain can add the filter_id foreign key
        /// to mail_in_filter and the 255-character alias column.
        /// </summary>
        private void CreateTableMailAlias()
        {
            var mailAlias =
                CreateTable("mail_alias",
                    "This table contains the alias&apos;es for each mailbox, one-to-many-relation. It is in so we can substract the alias&apos;es when when listing the recipients of a message.     ",
                    false, false)
                    .Legacy.SetTableNames("mail_alias", "MailAlias")
                    .TableProperties.CsDirectAccess()
                    .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
                    .Legacy.SetFieldNames("id", "MailAliasId")
                    .Legacy.SetFieldNames("id", "MailAliasId");

            // Each alias row belongs to one mailbox row in mail_in_filter, which gives the
            // one-to-many relation the table description mentions.
            mailAlias.AddForeignKey("filter_id", "The mailbox which the alias belongs to", "mail_in_filter", true, -1,
                    default(bool?), default(bool?), true, default(bool?))
                .Legacy.SetFieldNames("filter_id", "FilterId")

                .AddString("alias", "The alias for the mailbox", 255);
        }

        #endregion

        #region Table "mail_block"

        /// <summary>
        /// Defines mail_block, which holds one row per email address with the data used to limit
        /// how much mail that address receives in a given period.
        /// </summary>
        private void CreateTableMailBlock()
        {
            CreateTable("mail_block",
                    "This table controls the spam-protection system, ensuring that a single email recipient does not recieve too many emails during a certain period of time.",
                    false, false)
                .Legacy.SetTableNames("mail_block", "MailBlock")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
                .Legacy.SetFieldNames("id", "MailBlockId")

                .Legacy.SetFieldNames("id", "MailBlockId")
                .AddString("mail_addr", "The email address", 255)
                .Legacy.SetFieldNames("mail_addr", "MailAddr")

                .AddInt("last_update", "Last time we adjusted the value for this email address.")
                .Legacy.SetFieldNames("last_update", "LastUpdate")

                .AddInt("time_pool", "The current value for this email address.")
                .Legacy.SetFieldNames("time_pool", "TimePool");
        }

        #endregion

        #region Table "mail_in_filter"

        /// <summary>
        /// Defines mail_in_filter, one row per mailbox fetched over POP3 or IMAP, holding
        /// connection settings, defaults for imported tickets, the polling schedule and fetch
        /// health; mail_alias and mail_in_uidl rows refer to it by id.
        /// </summary>
        private void CreateTableMailInFilter()
        {
            CreateTable("mail_in_filter",
                    "This table contains entries for the mailboxes the eJournal system is fetching mail from (POP3 or IMAP).",
                    false, false)
                .Legacy.SetTableNames("mail_in_filter", "MailInFilter")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
                .Legacy.SetFieldNames("id", "MailInFilterId")

                .Legacy.SetFieldNames("id", "MailInFilterId")
                .Legacy.AddField(DictFieldType.Int, "server_type",
                    "Enum indicating the protocol to use (POP/IMAP).", defaultValue: (short)1)
                .Legacy.SetFieldNames("server_type", "ServerType")
                .AddString("pop_server", "The hostname/IP address of the server.", 255)
                .Legacy.SetFieldNames("pop_server", "PopServer")
                .AddString("pop_user", "The username used to login.", 255)
                .Legacy.SetFieldNames("pop_user", "PopUser")
                .AddString("pop_password", "The password used to login.", 255)
                .Legacy.SetFieldNames("pop_password", "PopPassword")
                .AddString("domain", "The domain used to login.", 255)
                .AddString("address", "The address associated with this mailbox (used as FROM: address when sending emails).", 255)
                .AddForeignKey("category_id", "The id of the category this mailbox assigns tickets to (unless overridden by a sortfilter).",
                    "ej_category", default, default, default, default, true)
                .Legacy.SetFieldNames("category_id", "CategoryId")
                .AddForeignKey("priority", "The id of the priority tickets are assigned when imported from this mailbox.",
                    "ticket_priority", default, default, default, default, true)
                .AddForeignKey("reply_template_id", "ID of the reply template used on this mail box.", "reply_template",
                    true, -1, allowModify: true)
                .Legacy.SetFieldNames("reply_template_id", "ReplyTemplateId")
                .AddInt("checkwait", "How often (in minutes) to check this mailbox.", true, 10)
                .AddDateTime("next_check", "When this mailbox should be checked the next time.")
                .Legacy.SetFieldNames("next_check", "NextCheck")
                .AddBool("noautoreply", "If set, then this mailbox should not send an autoreply.")
                .AddDateTime("last_success",
                    "Datetime indicating the last time email was sucessfully imported from this mailbox. Used to display warnings when this value is getting too old.")
                .Legacy.SetFieldNames("last_success", "LastSuccess")
                .AddDateTime("last_try",
                    "Datetime indicating the last time this mailbox tried (but possibly failed) to fetch email.")
                .Legacy.SetFieldNames("last_try", "LastTry")
                .AddInt("importmail_pid", "The process id of the importMail instance processing this mailbox")
                .Legacy.SetFieldNames("importmail_pid", "ImportmailPid")
                .Legacy.AddField(DictFieldType.Int, "status", "Status indicated whether this mailbox is deleted or not.")
                .AddString("last_error",
                    "The last error message recieved from the underlying email system (such as POP3 protocol errors, etc).", int.MaxValue)
                .Legacy.SetFieldNames("last_error", "LastError")
                .AddInt("num_seq_failures", "The number of sequential failures for this mailbox.")
                .Legacy.SetFieldNames("num_seq_failures", "NumSeqFailures")
                .AddString("keep_headers",
                    "A commaseparated list of headers to store for emails imported. E.g. &apos;to,from,recieved-by,subject&apos;. ",
                    255)
                .Legacy.SetFieldNames("keep_headers", "KeepHeaders")

                .AddForeignKey("language_id", "The id of the customer language entry this entry is connected to.",
                    "cust_lang", default, default, default, default, true)
                .Legacy.SetFieldNames("language_id", "LanguageId")
                .AddBool("autofaq", "Whether to suggest FAQ entries for this email account or not", default, false)
                .AddForeignKey("autofaq_kb_category", "The root folder for the auto faq search.", "kb_category", defaultValue: -1)
                .Legacy.SetFieldNames("autofaq_kb_category", "AutofaqKbCategory");
        }

        #endregion

        #region Table "mail_in_uidl"

        /// <summary>
        /// Defines mail_in_uidl, which records the unique id of each message seen in a mailbox so
        /// that a message is not imported twice after a failure; a row stays until the message has
        /// been imported and deleted from the mailbox.
        /// </summary>
        private void CreateTableMailInUidl()
        {
            CreateTable("mail_in_uidl",
                    "This table is used to avoid spamming the system by importing the same message several times (normally a result of a crash somewhere). When a mailbox is openede, then unique id for each message is stored in this table, and then removed only when the message has been correctly imported and deleted from mailbox.",
                    false, false)
                .Legacy.SetTableNames("mail_in_uidl", "MailInUidl")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "Primary key")
                .Legacy.SetFieldNames("id", "MailInUidlId")

                .Legacy.SetFieldNames("id", "MailInUidlId")
                .AddForeignKey("filter_id", "The mailbox for this UIDL entry.", "mail_in_filter", true, -1, allowModify:true)
                .Legacy.SetFieldNames("filter_id", "FilterId")
                .AddString("uidl",
                    "The actual UIDL (i.e. the unique string identifying a specific message).", 2047)
                .AddDateTime("last_checked", "The last time this message was attempted to be imported.")
                .Legacy.SetFieldNames("last_checked", "LastChecked")
                .Legacy.AddField(DictFieldType.Int, "status",
                    "The status of this UIDL entry (enum).")
                .AddInt("retries", "The number of attempts for importing this message.");
        }

        #endregion

        #region Table "MergeMoveLog"

        /// <summary>
        /// Defines MergeMoveLog, a log of merge and move operations on persons, contacts and
        /// projects. Unlike the mail tables, it is not given legacy table names or CsDirectAccess.
        /// Instead it sets code generation flags (HiLo integer ids) and replication flags (Primary,
        /// ForceUpdate and Replicate).
        /// </summary>
        private void CreateTableMergeMoveLog()
        {
            var table =
                CreateTable("MergeMoveLog",
                    "Log of merge and move operations (person, contact, project)", false, false)
                    .TableProperties.CodeGeneration(MDOFlags.None, HDBFlags.UseHiLo|HDBFlags.Int, UdefFlags.None, SentryFlags.None)
                    .TableProperties.Replication(ReplicationFlags.Primary | ReplicationFlags.ForceUpdate |
                                                 ReplicationFlags.Replicate)
                    .Legacy.PrimaryKey("MergeMoveLog_id", "Primary key")
                    .Legacy.SetFieldNames("id", "MergeMoveLogId");

            // sourceRecord and destinationRecord are added with AddId rather than AddForeignKey,
            // because the table they refer to changes from row to row and is given by tableNumber.
            // operation holds the operation type as a ushort enumerator. options keeps up to 2047
            // characters describing how activities and other side effects were moved.
            table.AddTableNumber("tableNumber", "Number of table where the move/merge happened", true, default, default, default, true)
                .AddUShort("operation", "Operation type enumerator", true, default, default, default, true)
                .AddId("sourceRecord", "Source record id", true)
                .AddId("destinationRecord", "Destination record id", true)
                .AddString("options", "Options relating to move of activities and other side effects", 2047)

                .AddRegisteredUpdated();
        }

        #endregion
    }
}
