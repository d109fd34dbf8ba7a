/*
 * Declares five groups of database tables for the ZenreTix80 dictionary step: an inbox for email
 * import, an Intent list with its group and heading link tables, and invoice and invoice entry
 * tables. Each method starts a fluent chain with CreateTable, and every later call in that chain
 * configures the same table. The chains set legacy table names and table properties first, then
 * the primary key, then the columns. Most columns are followed by a Legacy.SetFieldNames call that
 * pairs the snake_case column with a PascalCase field name. Tables refer to one another only by
 * name strings such as "Intent", "person" or "ej_message", passed as referenced tables.
 */
using System;
using System.Linq;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Defines the inbox table, whose rows track one imported message each: its mailbox, its
        /// lock, its uidl, its timestamps, its status, its size, its retry time, and the plugin and
        /// format that produced it.
        /// </summary>
        void CreateTableInbox()
        {
            // Both foreign keys use -1 as their zero value and pass noCheck, so a row can exist
            // with no mailbox filter or lock. The imported column uses DateTime.MinValue as its
            // zero, but created and next_retry pass no zero at all. Status is the only column here
            // with xmlCodeGeneration enabled. The columns uidl, created, imported, status, plugin
            // and format get no SetFieldNames call, while the other columns are each renamed right
            // after they are added.
            ITableCreator table = CreateTable("inbox", "Info and status for safe email import")
                .Legacy.SetTableNames("inbox", "Inbox")
                .TableProperties.CsDirectAccess()

                .Legacy.PrimaryKey("id", "Primary key")
                .Legacy.SetFieldNames("id", "InboxId")

                .AddForeignKey(
                    "mail_in_filter", 
                    "A reference to the id of the mail box", 
                    "mail_in_filter",
                    allowZero: true,
                    zero: -1,
                    noCheck: true)
                .Legacy.SetFieldNames("mail_in_filter", "MailInFilter")

                .AddForeignKey(
                    "locking_id", 
                    "A reference to the id of lock", 
                    "locking",
                    allowZero: true,
                    zero: -1,
                    noCheck: true)
                .Legacy.SetFieldNames("locking_id", "LockingId")

                .AddString("uidl",
                    "The uidl of the message. stored before the retrieval starts to prevent double import " +
                    "For locking purposes",
                    maxLength: 255)


                .AddDateTime("created",
                    "When the mail was created")

                .AddDateTime("imported",
                    "When the mail was imported",
                    allowZero: true,
                    zero: DateTime.MinValue,
                    containsTime: true)

                .AddInt("status",
                    "Status enum",
                    allowZero: true,
                    zero: 0,
                    xmlCodeGeneration: true)

                .AddInt("mail_size",
                    "The size of the mail in bytes",
                    allowZero: true,
                    zero: 0)
                .Legacy.SetFieldNames("mail_size", "MailSize")

                .AddDateTime("next_retry",
                    "When is the next time we should try again?")
                .Legacy.SetFieldNames("next_retry", "NextRetry")

                .AddString("plugin",
                    "Name of plugin that created this inbox entry",
                    maxLength: 255,
                    defaultValue: "",
                    allowZero: true)

                .AddString("format",
                    "Format of the inbox entry",
                    maxLength: 255,
                    defaultValue: "",
                    allowZero: true)
                ;
        }

        /// <summary>
        /// Defines the Intent list table, which declares no columns of its own and gets its columns
        /// from the AddMDO and AddRegisteredUpdated helpers.
        /// </summary>
        void CreateTableIntent()
        {
            // Uses the plain MDO flag for code generation and replication, where the two Intent
            // link tables below use MDOExt. This keeps the list table and its link tables under
            // the same replication flag while giving them different generation flags.
            CreateTable("Intent", "Intent list for SAINT. More information regarding ZenreTix Sales Intelligence on http://techdoc.example ")
                .TableProperties.CodeGeneration(MDOFlags.MDO, HDBFlags.HDB, UdefFlags.None, SentryFlags.None)
                .TableProperties.Replication(ReplicationFlags.MDO)
                .Legacy.PrimaryKey("Intent_Id", "Primary key")
                .Legacy.SetFieldNames("id", "IntentId")
                .AddMDO()
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Defines a link table that pairs Intent rows with UserGroup rows, one pair per row, for
        /// hiding MDO items by group.
        /// </summary>
        void CreateTableIntentGroupLink()
        {
            // Both foreign keys pass allowZero and noCheck but give no explicit zero value, unlike
            // the -1 sentinels used by the inbox and invoice tables. The chain ends with
            // AddRegisteredUpdated, as the Intent table's chain does.
            CreateTable("IntentGroupLink", "User group link table for Intent, for MDO item hiding")
                .Legacy.SetTableNames("IntentGL", "IntentGroupLink")
                .TableProperties.CodeGeneration(MDOFlags.MDOExt, HDBFlags.HDB, UdefFlags.None, SentryFlags.None)
                .TableProperties.Replication(ReplicationFlags.MDO)
                .Legacy.PrimaryKey("intentgrouplink_id", "Primary key")
                .Legacy.SetFieldNames("id", "IntentgrouplinkId")
                .Legacy.SetFieldNames("id", "IntentgrouplinkId")

                .AddForeignKey(
                    columnName: "intent_id",
                    description: "Link to Intent list table",
                    referencedTable: "Intent",
                    allowZero: true,
                    noCheck: true)
                .Legacy.SetFieldNames("intent_id", "IntentId")
                .AddForeignKey(
                    columnName: "group_id",
                    description: "Link to Group table",
                    referencedTable: "UserGroup",
                    allowZero: true,
                    noCheck: true)
                .Legacy.SetFieldNames("group_id", "GroupId")
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Defines a link table that pairs Intent rows with Heading rows. It has the same shape as
        /// the group link table, with heading_id in place of group_id.
        /// </summary>
        void CreateTableIntentHeadingLink()
        {
            // Sets the short legacy table name IntentHL next to the full name IntentHeadingLink,
            // just as the group link table uses IntentGL.
            CreateTable("IntentHeadingLink", "Heading link table for Intent, for MDO headers")
                .Legacy.SetTableNames("IntentHL", "IntentHeadingLink")
                .TableProperties.CodeGeneration(MDOFlags.MDOExt, HDBFlags.HDB, UdefFlags.None, SentryFlags.None)
                .TableProperties.Replication(ReplicationFlags.MDO)
                .Legacy.PrimaryKey("intentheadinglink_id", "Primary key")
                .Legacy.SetFieldNames("id", "IntentheadinglinkId")
                .Legacy.SetFieldNames("id", "IntentheadinglinkId")

                .AddForeignKey(
                    columnName: "intent_id",
                    description: "Link to Intent list table",
                    referencedTable: "Intent",
                    allowZero: true,
                    noCheck: true)
                .Legacy.SetFieldNames("intent_id", "IntentId")
                .AddForeignKey(
                    columnName: "heading_id",
                    description: "Link to Heading table",
                    referencedTable: "Heading",
                    allowZero: true,
                    noCheck: true)
                .Legacy.SetFieldNames("heading_id", "HeadingId")
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Defines the invoice table, which holds charges against a customer or company, each with
        /// an amount, a creation time and a description.
        /// </summary>
        private void CreateTableInvoice()
        {
            // The customer_id column points to the person table and company_id points to the
            // contact table. Both use -1 as their zero value with noCheck, so an entry can be tied
            // to either one, to both or to neither. The price_charged column is a double, while
            // time_charged is an int. The description column gets no SetFieldNames call.
            CreateTable("invoice", "This table contains invoice entries, normally created when an invoice is sent to a customer, and we want to update the balance.")
                .Legacy.SetTableNames("invoice", "Invoice")
                .TableProperties.CsDirectAccess()

                .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
                .Legacy.SetFieldNames("id", "InvoiceId")

                .AddInt("time_charged", "The amount of time (minutes) charged. From version 2.8 this field is no longer in use")
                .Legacy.SetFieldNames("time_charged", "TimeCharged")

                .AddDouble("price_charged", "The amount (money) charged.")
                .Legacy.SetFieldNames("price_charged", "PriceCharged")

                .AddForeignKey("customer_id",
                    "The reference to the customer entry this entry is " +
                    "connected to. NULL or -1 if not connected.",
                    "person",
                    allowZero: true,
                    zero: -1,
                    noCheck: true)
                .Legacy.SetFieldNames("customer_id", "CustomerId")

                .AddForeignKey("company_id",
                    "The reference to the company entry this entry is " +
                        "connected to. NULL or -1 if not connected.",
                    "contact",
                    allowZero: true,
                    zero: -1,
                    noCheck: true)
                .Legacy.SetFieldNames("company_id", "CompanyId")

                .AddDateTime("created_at", "When the invoice entry was created.")
                .Legacy.SetFieldNames("created_at", "CreatedAt")

                .AddString("description", "A string describing the invoice entry.", maxLength: 255)
                ;
        }
        /// <summary>
        /// Defines the invoice_entry table, which holds line items tied to an ej_message row and
        /// typed by an invoice_type row.
        /// </summary>
        private void CreateTableInvoiceEntry()
        {
            // The type column is a foreign key to invoice_type with a -1 zero, but unlike the
            // other columns it gets no SetFieldNames call. The quantity column is a double, while
            // price_pr_unit, discount, discount_money and ie_sum are ints with a zero of 0. The
            // ie_sum value is stored as its own column, and this chain does nothing to derive it
            // from quantity, price or discount. The date_invoiced column repeats the imported
            // column's pattern from the inbox table, with a DateTime.MinValue zero and a time
            // part.
            CreateTable("invoice_entry", "This table contain all invoices, connected to a message")
                .Legacy.SetTableNames("invoice_entry", "InvoiceEntry")
                .TableProperties.CsDirectAccess()

                .Legacy.PrimaryKey("id", "Primary key")
                .Legacy.SetFieldNames("id", "InvoiceEntryId")
                .Legacy.SetFieldNames("id", "InvoiceEntryId")

                .AddForeignKey(
                    "message_id", 
                    "The message.id this invoice entry is connected to.", 
                    "ej_message",
                    allowZero: true,
                    zero: -1,
                    noCheck: true)
                .Legacy.SetFieldNames("message_id", "MessageId")

                .AddString("description", 
                    "A description of the invoice entry", 
                    maxLength: 255)

                .AddForeignKey(
                    "type", 
                    "The type of this invoice entry", 
                    "invoice_type",
                    allowZero: true,
                    zero: -1,
                    noCheck: true)

                .AddDouble("quantity", 
                    "Number of units",
                    allowZero: true,
                    zero: 0)
                
                .AddInt("price_pr_unit", 
                    "Price per unit. This is copied from the invoice_type when " +
                    "created so that changes to the price in the future does not " +
                    "affect this one.",
                    allowZero: true,
                    zero: 0)
                .Legacy.SetFieldNames("price_pr_unit", "PricePrUnit")

                .AddInt("discount", 
                    "Discount for this invoice entry",
                    allowZero: true,
                    zero: 0)

                .AddDateTime("date_invoiced", 
                    "The date for the invoice entry",
                    allowZero: true,
                    zero: DateTime.MinValue,
                    containsTime: true)
                .Legacy.SetFieldNames("date_invoiced", "DateInvoiced")

                .AddInt("discount_money", 
                    "Discount for this invoice entry in money",
                    allowZero: true,
                    zero: 0)
                .Legacy.SetFieldNames("discount_money", "DiscountMoney")
                
                .AddInt("ie_sum", 
                    "The sum of the invoice entry",
                    allowZero: true,
                    zero: 0)
                .Legacy.SetFieldNames("ie_sum", "IeSum")
                ;

        }
    }
}
