/*
 * Describes the ej_message table, which holds the messages under tickets, as one fluent chain in
 * the partial ZenreTix80 dictionary step. CreateTableEjMessage passes the table name to
 * CreateTable and then adds, in order: table properties, the primary key, each column with its
 * type, nullability and default, the legacy PascalCase names, and finally a fulltext index and a
 * combined search meta field. Each call in the chain works on the value the previous call
 * returned, and no state is kept outside the chain.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using System;

namespace ZenreTix.CD.Database
{
	public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Private, so only other members of ZenreTix80, including those in its other partial
        /// files, can call it. It returns nothing and only builds the definition through
        /// CreateTable. Columns are named in snake_case, and each SetFieldNames call pairs one of
        /// them with its legacy name, for example "time_charge" with "TimeCharge". The columns
        /// "type", "author", "slevel", "body" and "inbox" get no such pair here. Foreign keys point
        /// at ticket, ejuser, person, inbox, and twice at attachment, once for the plain body and
        /// once for the html body.
        /// </summary>
        private void CreateTableEjMessage()
        {
            // Code that reads rows depends on these defaults: ticket_id, customer_id,
            // body_attachment and html_body_attachment default to -1, created_by to 1 (the system
            // user, per its description), and inbox to 0. message_category defaults to a short 0
            // and is read-only. body, html_body, email_header and debug_info use maxLength
            // int.MaxValue, the largest length an int can hold, while the other strings stop at
            // 255. The fulltext index and the "text" meta field list the same three columns
            // (search_title, body, html_body), so a column added to search must be added to both
            // lists. CSLang calls name no column and stand right after the Add call they follow.
            CreateTable("ej_message",
                description: "This table contains the messages listed under tickets.")
                
                .Legacy.SetTableNames("ej_message", "EjMessage")
                .TableProperties
                    .CodeGeneration(
                        MDOFlags.GenerateAll,
                        HDBFlags.GenerateAll,
                        UdefFlags.GenerateAll,
                        SentryFlags.GenerateActionBaseDataSink)
                    .CSDisplay(
                        key: "lang_tables_message")
                .TableProperties.CanHaveCSExtraFields()
                .TableProperties.CsDirectAccess()

                .Legacy.PrimaryKey(columnName: "id", description: "The primary key (auto-incremented)")
                    .Legacy.SetFieldNames("id", "EjMessageId")
                .Legacy.SetFieldNames("id", "EjMessageId")

                .AddForeignKey(
                    name: "ticket_id",
                    description: "The ticket this message is a child of.",
                    targetTableName: "ticket", 
                    allowNull: true, 
                    defaultValue: -1,
                    csDisplay: true,
                    csIsApplicationCompany: true,
                    csIsInterestedParty: null)

                .Legacy.SetFieldNames("ticket_id", "TicketId")

                .AddString(
                    name: "search_title", 
                    description: "A copy of the title of the ticket, for search optimisation and simpler reporting.",
                    maxLength: 255, 
                    allowNull: true,
                    defaultValue: "")
                .Legacy.SetFieldNames("search_title", "SearchTitle")

                .AddDateTime(
                    name: "created_at",
                    description: "When the message was posted.")
                .Legacy.SetFieldNames("created_at", "CreatedAt")

                .AddForeignKey(
                    name: "created_by", 
                    description: "The id of the user who posted the message. The value 1 (system user) for externally posted messages.",
                    targetTableName: "ejuser",
                    allowNull: true,
                    defaultValue: 1,
                    csIsApplicationCompany: true,
                    csIsInterestedParty: null)
                .Legacy.SetFieldNames("created_by", "CreatedBy")
                .Legacy

                .AddField(DictFieldType.Enum, "type",
                    description: "The type of the message (plaintext/html).")
                .Legacy.CSLang(true, "lang_element_none", "")
                .Legacy

                .AddField(DictFieldType.Enum, "message_category",
                    description: "Defines what kind of message this is.",
                    allowNull: true,
                    defaultValue: (short)0,
                    isReadOnly: true)
                .Legacy.CSLang(true, "lang_element_none", "")
                .Legacy.SetFieldNames("message_category", "MessageCategory")

                .AddString(
                    name: "author",
                    description: "A string representing the author of the message. Could be a user&apos;s name, or a persons email address.",
                    maxLength: 255)
                .Legacy

                .AddField(DictFieldType.Enum, "slevel",
                    description: "The securitylevel of the message.")
                .Legacy.CSLang(false, "", "lang_global_slevel")

                .AddString(name: "message_id", description: "The X-Message-Id header value from the email. Used for threading, i.e. connecting messages to existing tickets.",
                    maxLength: 255, allowNull: true, defaultValue: "", 
                    csDisplay: true)
                .Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("message_id", "MessageId")

                .AddInt(
                    name: "time_spent", 
                    description: "The time spent (minutes) for this message.")
                .Legacy.SetFieldNames("time_spent", "TimeSpent")

                .AddInt(
                    name: "time_charge", 
                    description: "The amount of time (minutes) which should be invoiced for this message.")
                .Legacy.CSLang(true, "lang_element_none", "")
                .Legacy.SetFieldNames("time_charge", "TimeCharge")

                .AddString(name: "body", description: "The textbody for the message.", maxLength: int.MaxValue)

                .AddString(name: "html_body", description: "The html body for the message (if any).", maxLength: int.MaxValue)
                .Legacy.SetFieldNames("html_body", "HtmlBody")

                .AddString(
                    name: "email_header", 
                    description: "The email header is saved in this field as raw text",
                    maxLength: int.MaxValue)
                .Legacy.SetFieldNames("email_header", "EmailHeader")

                .AddString(name: "debug_info", description: "The debug info for the message.", maxLength: int.MaxValue)
                .Legacy.SetFieldNames("debug_info", "DebugInfo")

                .AddString(
                    name: "mail_sorter", 
                    description: "The name of the mail sorter used when the email was imported. Note: We must use name instead of id since the id&apos;s change every time one changes the mail sorter. :-0",
                    maxLength: 255)
                .Legacy.SetFieldNames("mail_sorter", "MailSorter")

                .AddForeignKey(
                    name: "customer_id",
                    description: "If the message was created by email or from the customer center, this field will point to that customer. -1 if the message was created by an user", 
                    targetTableName: "person",
                    allowNull: true,
                    defaultValue: -1,
                    csIsApplicationCompany: true,
                    csIsInterestedParty: null)
                .Legacy.SetFieldNames("customer_id", "CustomerId")

                .AddForeignKey(
                    name: "body_attachment",
                    description: "If the body is too long for the database, it&apos;s stored in this attachment instead.",
                    targetTableName: "attachment", 
                    allowNull: true, 
                    defaultValue: -1,
                    csIsApplicationCompany: true,
                    csIsInterestedParty: null)
                .Legacy.CSLang(true, "lang_element_none", "")
                .Legacy.SetFieldNames("body_attachment", "BodyAttachment")

                .AddForeignKey(
                    name: "html_body_attachment",
                    description: "If the htmlbody is too long for the database, it&apos;s stored in this attachment instead.",
                    targetTableName: "attachment", 
                    allowNull: true, 
                    defaultValue: -1,
                    csIsApplicationCompany: true,
                    csIsInterestedParty: null)
                .Legacy.CSLang(true, "lang_element_none", "")
                .Legacy.SetFieldNames("html_body_attachment", "HtmlBodyAttachment")

                .AddBool(name:"html_body_inline_converted", description: "True if the html_body has converted inline image links.",
                        allowNull:true, defaultValue:false)
                .Legacy.CSLang(true, "lang_element_none", "")
                .Legacy.SetFieldNames("html_body_inline_converted", "HtmlBodyInlineConverted")
                
                .AddForeignKey(
                    name: "inbox",
                    description: "The id of the inbox entry which created this message. Note: inbox entries are regularily deleted.",
                    targetTableName: "inbox", 
                    defaultValue: 0)
                .Legacy.CSLang(true, "lang_element_none", "")
                .AddFulltextIndex("search_title", "body", "html_body")
                .Legacy.CSMetaField(DictFieldType.String, "text", "Combined title, body, html_body field used for full text searches", 
                    "ft_ticket_text", true, "search_title", "body", "html_body");
        }
    }
}
