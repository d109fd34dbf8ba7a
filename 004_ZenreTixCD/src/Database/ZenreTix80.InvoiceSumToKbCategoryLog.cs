/*
 * Declares the schema of six tables through the partial class ZenreTix80, a DictionaryStep. Each
 * private method makes one table: it calls CreateTable with a name and a description, then chains
 * fluent calls that set the legacy table names, table properties, primary key and fields on the
 * object CreateTable returns. Foreign keys tie the tables together: kb_attachment points to
 * kb_entry and attachment, kb_category points to itself through parent_id, and kb_category_log
 * points to kb_category. None of the methods calls another, so each table is declared on its own.
 */
using System;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database;

public partial class ZenreTix80 : DictionaryStep
{
    /// <summary>
    /// Declares invoice_sum, a scratch table with one row per listed entry. Each row holds the
    /// login_id of the user it belongs to, a name, an optional customer (person) or company
    /// (contact) reference, and an integer balance. Customer and company balances share the one
    /// balance column, so a single sort orders both kinds.
    /// </summary>
    private void CreateTableInvoiceSum()
    {
        // In this chain and the others, SetTableNames and PrimaryKey come straight after
        // CreateTable. Each SetFieldNames names a field declared earlier in the same chain and
        // gives it a legacy name, such as login_id to LoginId. Fields with no SetFieldNames, here
        // name and balance, get no legacy name.
        CreateTable("invoice_sum",
                "This table is used temporarily when listing invoice statistics. It is used " +
                "because we need to sort balances from both customers and companies.")
            .Legacy.SetTableNames("invoice_sum", "InvoiceSum")
            .TableProperties.CsDirectAccess()
            .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
            .Legacy.SetFieldNames("id", "InvoiceSumId")

            .Legacy.SetFieldNames("id", "InvoiceSumId")

            .AddForeignKey("login_id", "The id of the user using the table.", "login", true, -1, null, null, true)
            .Legacy.SetFieldNames("login_id", "LoginId")

            .AddString("name", "The name of the entry.", 255)

            .AddForeignKey("customer_id",
                "The reference of the customer entry this entry is connected to. NULL or -1 if not connected.",
                "person", true, -1, null, null, true)
            .Legacy.SetFieldNames("customer_id", "CustomerId")

            .AddForeignKey("company_id",
                "The reference of the company entry this entry is connected to. NULL or -1 if " +
                "not connected.",
                "contact", true, -1, null, null, true)
            .Legacy.SetFieldNames("company_id", "CompanyId")

            .AddInt("balance", "The balance for the given customer or company.");
    }

    /// <summary>
    /// Declares invoice_type, a product or service category whose name, description, price per unit
    /// and flags act as default values for invoice lines.
    /// </summary>
    private void CreateTableInvoiceType()
    {
        // CSDisplay gets "name" twice, so the name column serves as the display value. The name
        // and price_pr_unit fields pass extra arguments ("" and 0) that description omits. Flags
        // are added through Legacy.AddField with DictFieldType.Flags rather than a typed Add
        // method.
        CreateTable("invoice_type",
                "A invoiceable item category (a product or service) that provides default invoice" +
                " line values")
            .Legacy.SetTableNames("invoice_type", "InvoiceType")
            .TableProperties.CSDisplay("", "name", "name")
            .TableProperties.CsDirectAccess()
            .Legacy.PrimaryKey("id", "Primary key")
            .Legacy.SetFieldNames("id", "InvoiceTypeId")

            .Legacy.SetFieldNames("id", "InvoiceTypeId")

            .AddString("name", "A name for this invoice type", 255, true, "")

            .AddString("description", "A description of this invoice type", 255)

            .AddInt("price_pr_unit", "Price per unit", true, 0)
            .Legacy.SetFieldNames("price_pr_unit", "PricePrUnit")

            .Legacy.AddField(DictFieldType.Flags, "flags", "Various flags");
    }

    /// <summary>
    /// Declares item_config, a generic key/value store. Each row is scoped by a domain number and
    /// an item_id and holds one named value.
    /// </summary>
    private void CreateTableItemConfig()
    {
        // The item_value length is int.MaxValue while item_name is capped at 255, so names stay
        // short but values have no practical length limit. The domain field keeps its column name,
        // with no legacy alias.
        CreateTable("item_config",
                "This table is a generic table for storing item configuration. It is only used by" +
                " the class ItemConfig.")
            .Legacy.SetTableNames("item_config", "ItemConfig")
            .TableProperties.CsDirectAccess()
            .Legacy.PrimaryKey("id", "Primary key")
            .Legacy.SetFieldNames("id", "ItemConfigId")

            .Legacy.SetFieldNames("id", "ItemConfigId")

            .AddInt("domain",
                "The domain for which this item belongs (domains are defined in ItemConfig.h)",
                true, -1, null, null, true)

            .AddInt("item_id", "The id of the element for which this item belongs", true, -1, null, null, true)
            .Legacy.SetFieldNames("item_id", "ItemId")

            .AddString("item_name", "The name for this config item", 255)
            .Legacy.SetFieldNames("item_name", "ItemName")

            .AddString("item_value", "The value for this config item", int.MaxValue)
            .Legacy.SetFieldNames("item_value", "ItemValue");
    }

    /// <summary>
    /// Declares kb_attachment, a link table with one row per pairing of a kb_entry and an
    /// attachment. This lets one entry have several attachments and one attachment serve several
    /// entries.
    /// </summary>
    private void CreateTableKbAttachment()
    {
        // The entry_id field references the kb_entry table and attachment_id references the
        // attachment table. Each gets a legacy name in the EntryId and AttachmentId style.
        CreateTable("kb_attachment",
                "This table connects FAQ entries to attachments.")
            .Legacy.SetTableNames("kb_attachment", "KbAttachment")
            .TableProperties.CsDirectAccess()
            .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
            .Legacy.SetFieldNames("id", "KbAttachmentId")

            .Legacy.SetFieldNames("id", "KbAttachmentId")

            .AddForeignKey("entry_id", "The id of the corresponding kb_entry.", "kb_entry", true, -1, null, null, true)
            .Legacy.SetFieldNames("entry_id", "EntryId")

            .AddForeignKey("attachment_id", "The id of the corresponding kb_category.", "attachment", true, -1, null, null, true)
            .Legacy.SetFieldNames("attachment_id", "AttachmentId");
    }

    #region kb_category

    /// <summary>
    /// Declares kb_category, the knowledge base folder tree. parent_id refers back to kb_category,
    /// so each row names its parent and a top-level row has none. fullname holds the whole path,
    /// for example Foo/bar/test, beside the short name.
    /// </summary>
    void CreateTableKbCategory()
    {
        // Only this table calls CanHaveCSExtraFields, and it shows fullname as its display value.
        // The name field is capped at 64, while fullname, description and access_check pass no
        // length. Each dbi_ field is followed by the same CSLang(true, "lang_element_none", "")
        // call, and the two dbi_ timestamps default to DateTime.MinValue. The created_by field
        // passes null where the other foreign keys pass true, -1.
        CreateTable("kb_category",
                "Knowledge base folder hierarchy")
            .Legacy.SetTableNames("kb_category", "KbCategory")
            .TableProperties.CSDisplay("", "fullname", "fullname")
            .TableProperties.CanHaveCSExtraFields()
            .TableProperties.CsDirectAccess()
            .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
            .Legacy.SetFieldNames("id", "KbCategoryId")

            .Legacy.SetFieldNames("id", "KbCategoryId")

            .AddForeignKey("parent_id", "This entry contains a reference to the parent category. NULL or -1 if " +
                                        "this is a toplevel category.", "kb_category", true, -1, null, null, true)
            .Legacy.SetFieldNames("parent_id", "ParentId")

            .AddString("name", "The name of this category.", 64)

            .AddString("fullname", "The full name of this category, i.e. Foo/bar/test.")

            .AddString("description", "The description of this category.")

            .AddInt("sort_order", "A strictly ascending number used for sorting categories when they " +
                                  "are listed.",
                true, 0, null, null, true)
            .Legacy.SetFieldNames("sort_order", "SortOrder")

            .Legacy.AddField(DictFieldType.Int, "access_level",
                "The access level for this category (enum).")
            .Legacy.SetFieldNames("access_level", "AccessLevel")

            .Legacy.AddField(DictFieldType.Int, "inherited_access_level",
                "The lowest access level for this category or any parent")
            .Legacy.SetFieldNames("inherited_access_level", "InheritedAccessLevel")

            .AddForeignKey("created_by", "The id of the user who created this category.", "ejuser", null, null, null, null, true)
            .Legacy.SetFieldNames("created_by", "CreatedBy")

            .AddString("access_check", "Contains a Parser-script used for evaluating customer " +
                                       "access to " +
                                       "this category.")
            .Legacy.SetFieldNames("access_check", "AccessCheck")

            .AddForeignKey("dbi_agent_id", "Integration agent (eJournal)", "dbi_agent", true, -1, null, null, true)
            .Legacy.CSLang(true, "lang_element_none", "")
            .Legacy.SetFieldNames("dbi_agent_id", "DbiAgentId")


            .AddString("dbi_key", "The primary key for the integrated entry in the external " +
                                  "datasource.", 255, true, "", null, null, true, null)
            .Legacy.CSLang(true, "lang_element_none", "")
            .Legacy.SetFieldNames("dbi_key", "DbiKey")

            .AddDateTime("dbi_last_syncronized", "Last external syncronization.", true, DateTime.MinValue,
                null, null, true, null, null)
            .Legacy.CSLang(true, "lang_element_none", "")
            .Legacy.SetFieldNames("dbi_last_syncronized", "DbiLastSyncronized")

            .AddDateTime("dbi_last_modified", "When the entry was last modified.", true, DateTime.MinValue,
                null, null, true)
            .Legacy.CSLang(true, "lang_element_none", "")
            .Legacy.SetFieldNames("dbi_last_modified", "DbiLastModified");
    }
    #endregion kb_category

    #region kb_category_log

    /// <summary>
    /// Declares kb_category_log, which records who edited a knowledge base folder and when. Each
    /// row holds the kb_category_id, the user_id and a log_when timestamp.
    /// </summary>
    void CreateTableKbCategoryLog()
    {
        // log_when is declared with only a name and a description, with none of the extra
        // arguments the foreign keys above it pass.
        CreateTable("kb_category_log",
                "Who and when, if somebody edits a knowledge base folder")
            .Legacy.SetTableNames("kb_category_log", "KbCategoryLog")
            .TableProperties.CsDirectAccess()
            .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
            .Legacy.SetFieldNames("id", "KbCategoryLogId")

            .Legacy.SetFieldNames("id", "KbCategoryLogId")

            .AddForeignKey("kb_category_id", "The id of the kb_category that triggered this action.",
                "kb_category", true, -1, null, null, true)
            .Legacy.SetFieldNames("kb_category_id", "KbCategoryId")

            .AddForeignKey("user_id", "The id of the user that created this comment.", "ejuser", true, -1, null, null, true)
            .Legacy.SetFieldNames("user_id", "UserId")

            .AddDateTime("log_when", "When the action occured.")
            .Legacy.SetFieldNames("log_when", "LogWhen");
    }
    #endregion kb_category_log
}
