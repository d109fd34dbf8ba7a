/*
 * Holds the "ticket_alert" table and its column constants: an "id" key, priority and alert-level
 * columns, and eight reply-template columns. Four of these have no sms suffix and four end in
 * "sms".
 */
using System;

namespace ZenreTix.CD.DSL.Database {

    public static class T_TicketAlert {
        public const string _Table = "ticket_alert";

        public const string TicketAlertId = "id";
        public const string Priority = "priority";
        public const string AlertLevel = "alert_level";
        public const string AlertTimeout = "alert_timeout";
        public const string Action = "action";
        public const string DelegateTo = "delegate_to";
        public const string ScriptId = "script_id";
        public const string EmailTo = "email_to";
        public const string SmsTo = "sms_to";
        public const string ReplyTemplateIdCustomer = "reply_template_id_customer";
        public const string ReplyTemplateIdUser = "reply_template_id_user";
        public const string ReplyTemplateIdCatmast = "reply_template_id_catmast";
        public const string ReplyTemplateIdEmail = "reply_template_id_email";
        /// <summary>
        /// This value breaks the "reply_template_id_" pattern of its seven siblings and reads
        /// "rti_customer_sms", so building names from that pattern would miss it.
        /// </summary>
        public const string RtiCustomerSms = "rti_customer_sms";
        public const string ReplyTemplateIdUserSms = "reply_template_id_user_sms";
        public const string ReplyTemplateIdCatmastSms = "reply_template_id_catmast_sms";
        public const string ReplyTemplateIdSms = "reply_template_id_sms";
    }
}
