/*
 * Declares the tables for ticket escalation levels, attachment-to-message links,
 * ticket-to-customer links and ticket log entries, as private helpers of the partial ZenreTix80
 * dictionary step. Each method makes one CreateTable call and chains field definitions onto the
 * builder it returns. Most fields are followed by a Legacy.SetFieldNames call that pairs the
 * column name with a Pascal-cased name. Foreign keys name their target tables by string, such as
 * ticket, person, reply_template and ej_message. None of these methods call each other or share
 * state beyond the builder that CreateTable returns.
 */
using System;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Each ticket_alert row is one escalation level. Rows share a chain through the priority
        /// foreign key and are placed in it by alert_level. The ascending order of alert_level is
        /// stated only in its field description; the field itself is declared as a plain Int with
        /// no check.
        /// </summary>
        private void CreateTableTicketAlert()
        {
            // Only priority gets an explicit default of -1; the other foreign keys pass only
            // useDefaultIfMissing. The action bitmap is the one field here with no SetFieldNames
            // call. The eight reply_template keys pair up: four for mail (customer, ticket owner,
            // category master, custom address) and four matching ones for sms. rti_customer_sms,
            // the customer sms key, does not follow the reply_template_id_ prefix, and its legacy
            // name RtiCustomerSms keeps that short form.
            CreateTable("ticket_alert", "This table will contain ticket escalation levels. A ticket will be escalated along a &apos;chain&apos; of these levels.", false)
                .Legacy.SetTableNames("ticket_alert", "TicketAlert")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
                .Legacy.SetFieldNames("id", "TicketAlertId")
                .Legacy.SetFieldNames("id", "TicketAlertId")

                .AddForeignKey("priority", "The id of the ticket_priority entry this entry is connected to.", "ticket_priority", useDefaultValue: true, defaultValue: -1, useDefaultIfMissing: true)
                .Legacy
                .AddField(DictFieldType.Int, "alert_level", "The alert level (strictly ascending number).")
                .Legacy.SetFieldNames("alert_level", "AlertLevel")
                .AddInt("alert_timeout", "The time (in minutes) before ticket is escalated to next level.")
                .Legacy.SetFieldNames("alert_timeout", "AlertTimeout")
                .AddInt("action", "Bitmap indicating what should be done when escalating *to* this level.")
                .AddForeignKey("delegate_to", "If ticket should be redelegated on escalation, this field contains the id of the target user.", "ejuser", useDefaultIfMissing: true)
                .Legacy.SetFieldNames("delegate_to", "DelegateTo")
                .AddForeignKey("script_id", "Script that can be executed then the ticket alert action occur.", "ejscript", useDefaultIfMissing: true)
                .Legacy.SetFieldNames("script_id", "ScriptId")
                .AddString("email_to", "If an email should be sent when escalating, this field will contain the recipient email address.", 255)
                .Legacy.SetFieldNames("email_to", "EmailTo")
                .AddString("sms_to", "If an sms should be sent when escalating, this field will contain the recipient email address.", 255)
                .Legacy.SetFieldNames("sms_to", "SmsTo")

                .AddForeignKey("reply_template_id_customer", "Reference to the reply template used in this alert, for mail to customer", "reply_template", useDefaultIfMissing: true)
                .Legacy.SetFieldNames("reply_template_id_customer", "ReplyTemplateIdCustomer")

                .AddForeignKey("reply_template_id_user", "Reference to the reply template used in this alert, for mail to owner of ticket", "reply_template", useDefaultIfMissing: true)
                .Legacy.SetFieldNames("reply_template_id_user", "ReplyTemplateIdUser")

                .AddForeignKey("reply_template_id_catmast", "Reference to the reply template used in this alert, for mail to category master", "reply_template", useDefaultIfMissing: true)
                .Legacy.SetFieldNames("reply_template_id_catmast", "ReplyTemplateIdCatmast")

                .AddForeignKey("reply_template_id_email", "Reference to the reply template used in this alert, for mail to custom address", "reply_template", useDefaultIfMissing: true)
                .Legacy.SetFieldNames("reply_template_id_email", "ReplyTemplateIdEmail")

                .AddForeignKey("rti_customer_sms", "Reference to the reply template used in this alert, for sms to customer", "reply_template", useDefaultIfMissing: true)
                .Legacy.SetFieldNames("rti_customer_sms", "RtiCustomerSms")

                .AddForeignKey("reply_template_id_user_sms", "Reference to the reply template used in this alert, for sms to owner of ticket", "reply_template", useDefaultIfMissing: true)
                .Legacy.SetFieldNames("reply_template_id_user_sms", "ReplyTemplateIdUserSms")

                .AddForeignKey("reply_template_id_catmast_sms", "Reference to the reply template used in this alert, for sms to category master", "reply_template", useDefaultIfMissing: true)
                .Legacy.SetFieldNames("reply_template_id_catmast_sms", "ReplyTemplateIdCatmastSms")

                .AddForeignKey("reply_template_id_sms", "Reference to the reply template used in this alert, for sms to custom address", "reply_template", useDefaultIfMissing: true)
                .Legacy.SetFieldNames("reply_template_id_sms", "ReplyTemplateIdSms")
                ;
        }

        /// <summary>
        /// Each ticket_attachment row links one attachment row to one ej_message row, so one
        /// attachment can be referenced from several messages.
        /// </summary>
        private void CreateTableTicketAttachment()
        {
            // message_id defaults to -1, while attachment_id has no explicit default. content_id
            // and inline_image work together for inline images: content_id (up to 255 characters)
            // holds the identifier, and inline_image marks whether the attachment is placed in the
            // html_body. inline_image defaults to false, so a row whose flag is not given counts
            // as a normal attachment. The CSLang call with lang_element_none sits on the last
            // field, inline_image.
            CreateTable("ticket_attachment", "This table connects an attachment to a message. It references the entry in the attachment table, and the message.", false)
                .Legacy.SetTableNames("ticket_attachment", "TicketAttachment")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
                .Legacy.SetFieldNames("id", "TicketAttachmentId")
                .Legacy.SetFieldNames("id", "TicketAttachmentId")
                .AddForeignKey("attachment_id", "The attachment.id this reference is connected to.", "attachment", useDefaultIfMissing: true)
                .Legacy.SetFieldNames("attachment_id", "AttachmentId")
                .AddForeignKey("message_id", "The message.id this reference is connected to.", "ej_message", useDefaultValue: true, defaultValue: -1, useDefaultIfMissing: true)
                .Legacy.SetFieldNames("message_id", "MessageId")
                .AddString("content_id", "The content_id of this attachment, used for inline images", 255)
                .Legacy.SetFieldNames("content_id", "ContentId")
                .AddBool("inline_image", "True if this attachment is inlined in the html_body.", useDefaultValue: true, defaultValue: false)
                .Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("inline_image", "InlineImage");
        }

        /// <summary>
        /// Resolves the many-to-many relation between tickets and person rows. One ticket_customers
        /// row holds one ticket–customer pair.
        /// </summary>
        private void CreateTableTicketCustomers()
        {
            // This is the only table in this group that gets a CSDisplay entry. Both foreign keys
            // default to -1. The index covers ticket_id first and customer_id second, so it also
            // serves lookups by ticket_id alone, but not lookups by customer_id alone. AddIndex is
            // given no uniqueness flag here, so the same pair can appear twice.
            CreateTable("ticket_customers", "This table allows several customers to be connected to several tickets (many-to-many)", false)
                .Legacy.SetTableNames("ticket_customers", "TicketCustomers")
                .TableProperties.CSDisplay("lang_tables_ticketCustomers", "", "", false)
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
                .Legacy.SetFieldNames("id", "TicketCustomersId").Legacy.CSLang(true, "lang_element_none", "")
                .Legacy.SetFieldNames("id", "TicketCustomersId")
                .AddForeignKey("ticket_id", "Reference to a ticket", "ticket", useDefaultValue: true, defaultValue: -1, useDefaultIfMissing: true)
                .Legacy.SetFieldNames("ticket_id", "TicketId")
                .AddForeignKey("customer_id", "Reference to a customer", "person", useDefaultValue: true, defaultValue: -1, useDefaultIfMissing: true)
                .Legacy.SetFieldNames("customer_id", "CustomerId")
                .AddIndex(new[] {"ticket_id", "customer_id"});
        }

        /// <summary>
        /// Each ticket_log row records one action on one ticket: what kind (log_code), who did it,
        /// when, a text, and one extra reference value.
        /// </summary>
        private void CreateTableTicketLog()
        {
            // log_code is a Byte field with a default of zero. log_when defaults to
            // DateTime.MinValue when missing, so a row with that value has no recorded time.
            // log_description is declared with length int.MaxValue, so it holds text of any
            // practical length, unlike the 255-character log_who. log_what_value2 defaults to -1,
            // and the table it points to depends on log_code. A reader must look at log_code
            // before following it, since the same number can mean rows in different tables.
            CreateTable("ticket_log", "This table contains log entries for the tickets.", false)
                .Legacy.SetTableNames("ticket_log", "TicketLog")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
                .Legacy.SetFieldNames("id", "TicketLogId").Legacy.CSLang(true, "lang_element_none", "")
                .Legacy.SetFieldNames("id", "TicketLogId")
                .AddForeignKey("ticket_id", "The id of the ticket this entry is connected to.", "ticket", useDefaultValue: true, defaultValue: -1, useDefaultIfMissing: true)
                .Legacy.CSLang(true, "lang_element_none", "")
                .Legacy.SetFieldNames("ticket_id", "TicketId")
                .Legacy
                .AddField(DictFieldType.Byte, "log_code", "An enum indicating what kind of log-entry this is.", defaultValue: (short)0, useDefaultIfMissing: true)
                .Legacy.SetFieldNames("log_code", "LogCode")
                .AddString("log_who", "The username/alias of the user performing the action.", 255)
                .Legacy.SetFieldNames("log_who", "LogWho")
                .AddDateTime("log_when", "When the action occured.", defaultValue: DateTime.MinValue, useDefaultIfMissing: true)
                .Legacy.SetFieldNames("log_when", "LogWhen")
                .AddString("log_description", "A string describing the event (or part of such) to be logged.", int.MaxValue)
                .Legacy.SetFieldNames("log_description", "LogDescription")
                .AddInt("log_what_value2", "A reference to various tables, depending on the log_code.", defaultValue: -1, useDefaultIfMissing: true)
                .Legacy.SetFieldNames("log_what_value2", "LogWhatValue2")
                ;
        }
    }
}
