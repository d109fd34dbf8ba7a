/*
 * Declares five database tables for a dictionary step by chaining builder calls on the result of
 * the inherited CreateTable method: two records of customers clicking links, one list table, and
 * two tables of list members. Each private method describes one table: its name and description,
 * its display and access settings, an "id" primary key, and then its fields in order. Foreign keys
 * tie these tables to person, s_link, s_shipment, s_list and dbi_agent. The static using of
 * DictFieldType lets the Legacy.AddField calls name column types directly as Short and Int.
 */
namespace ZenreTix.CD.Database
{
    using System;
    using ZenreTix.CD.DSL.V1.StepModel;
    using static ZenreTix.CD.DSL.V1.StepModel.DictFieldType;

    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Builds s_link_customer, which records a known customer (a person row) clicking a link
        /// from a shipment, with the click time, link type, page and user agent.
        /// </summary>
        private void CreateTableSLinkCustomer()
        {
            // The call returns a builder that the rest of the chain configures. Each
            // Legacy.SetFieldNames call pairs a column, named by its string, with a PascalCase
            // name such as "CustomerId".
            base.CreateTable("s_link_customer", "A connection between a customer and a link. Registered customers are identified when clicking on a link", false, false)
                .Legacy.SetTableNames("s_link_customer", "SLinkCustomer")
                .TableProperties.CSDisplay("lang_tables_s_link_customer", "", "", true)
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "Primary key")
                .Legacy.SetFieldNames("id", "SLinkCustomerId")
                .Legacy.SetFieldNames("id", "SLinkCustomerId")
                .AddForeignKey("customer_id", "Connection to a customer that clicked on a link", "person", true, -1, null, null, true, null)
                .Legacy.SetFieldNames("customer_id", "CustomerId")
                .AddForeignKey("link_id", "Connection to a link that the customer clicked on", "s_link", true, -1, null, null, true, null)
                .Legacy.SetFieldNames("link_id", "LinkId")
                .AddForeignKey("shipment_id", "Which shipment the customer received.", "s_shipment", true, -1, null, null, true, null)
                .Legacy.SetFieldNames("shipment_id", "ShipmentId")
                .AddDateTime("pressed", "When the link was clicked.", null, null, null, null, null, null, null)
                .AddBool("link_type", "If this is a link to a link or an image (gif/jpeg). See SpmLink::LinkType", null, null, null, null, null, null)
                .Legacy.SetFieldNames("link_type", "LinkType")
                .AddInt("page", "Indicates the page number for this gif link", true, 0, null, null, null, null)
                .Legacy.CSLang(true, "lang_element_none", "")
                .AddString("http_user_agent", "The HTTP_USER_AGENT reported when the customer opened this link", 255, null, null, null, null, null, null)
                .Legacy.CSLang(true, "lang_element_none", "")
                .Legacy.SetFieldNames("http_user_agent", "HttpUserAgent");
        }

        /// <summary>
        /// Builds s_link_customer_statical, which has the same link, shipment, pressed, link_type,
        /// page and user agent columns as s_link_customer. It has no customer_id foreign key to
        /// person; instead it names the clicker by an "email" string of up to 255 characters with
        /// an empty-string default.
        /// </summary>
        private void CreateTableSLinkCustomerStatical()
        {
            // Unlike s_link_customer, link_type here passes true, true and a further true where
            // s_link_customer passes nulls, and no SetFieldNames call follows "email".
            base.CreateTable("s_link_customer_statical", "A connection between a customer and a link. Registered customers are identified when clicking on a link", false, false)
                .Legacy.SetTableNames("s_link_customer_statical", "SLinkCustomerStatical")
                .TableProperties.CSDisplay("lang_tables_s_link_customer_statical", "", "", true)
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "Primary key")
                .Legacy.SetFieldNames("id", "SLinkCustomerStaticalId")
                .Legacy.SetFieldNames("id", "SLinkCustomerStaticalId")
                .AddString("email", "The email address of the bounced email", 255, true, "", null, null, true, null)
                .AddForeignKey("link_id", "Connection to a link that the customer clicked on", "s_link", true, -1, null, null, true, null)
                .Legacy.SetFieldNames("link_id", "LinkId")
                .AddForeignKey("shipment_id", "Which shipment the customer received.", "s_shipment", true, -1, null, null, true, null)
                .Legacy.SetFieldNames("shipment_id", "ShipmentId")
                .AddDateTime("pressed", "When the link was clicked.", null, null, null, null, null, null, null)
                .AddBool("link_type", "If this is a link to a link or an image (gif/jpeg). See SpmLink::LinkType", true, true, null, null, true, null)
                .Legacy.SetFieldNames("link_type", "LinkType")
                .AddInt("page", "Indicates the page number for this gif link", true, 0, null, null, null, null)
                .Legacy.CSLang(true, "lang_element_none", "")
                .AddString("http_user_agent", "The HTTP_USER_AGENT reported when the customer opened this link", 255, null, null, null, null, null, null)
                .Legacy.CSLang(true, "lang_element_none", "")
                .Legacy.SetFieldNames("http_user_agent", "HttpUserAgent");
        }

        /// <summary>
        /// Builds s_list, the table that s_list_customer and s_list_element point to through
        /// list_id. Besides the name, type and size columns, it has a dbi_* group that links a list
        /// to an entry of an integration agent.
        /// </summary>
        private void CreateTableSList()
        {
            // "type" and the two int columns washing_percent and flag go through Legacy.AddField
            // with an explicit DictFieldType. The other columns use the typed helpers AddString,
            // AddInt and AddDateTime.
            base.CreateTable("s_list", "A list, dynamic or static", false, false)
                .Legacy.SetTableNames("s_list", "SList")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "Primary key")
                .Legacy.SetFieldNames("id", "SListId")
                .Legacy.SetFieldNames("id", "SListId")
                .Legacy.AddField(Short, "type", "Dynamic/static", null, true, (short)0, null, null, null, null)
                .AddString("name", "The name of the list", 255, true, "", null, null, null, null)
                .AddDateTime("washed", "Date when this list was last washed(not used until v2)", null, null, null, null, null, null, null)
                .Legacy.AddField(Int, "washing_percent", "How far the washing has gotten (not used until v2)", null, null, null, null, null, null, null)
                .Legacy.SetFieldNames("washing_percent", "WashingPercent")
                .Legacy.AddField(Int, "flag", "Not used", null, null, null, null, null, null, null)
                .AddInt("number_of_elements", "How many elements this list contains", null, null, null, null, null, null)
                .Legacy.SetFieldNames("number_of_elements", "NumberOfElements")
                .AddInt("folder_id", "The folder which this link belongs to. -1 indicates that the link is on the root", true, -1, null, null, null, null)
                .Legacy.SetFieldNames("folder_id", "FolderId")
                .AddForeignKey("dbi_agent_id", "Integration agent (eJournal)", "dbi_agent", true, -1, null, null, true, null)
                .Legacy.CSLang(true, "lang_element_none", "")
                .Legacy.SetFieldNames("dbi_agent_id", "DbiAgentId")
                .AddString("dbi_key", "The primary key for the integrated entry in the external datasource.", 255, true, "", null, null, true, null)
                .Legacy.CSLang(true, "lang_element_none", "")
                .Legacy.SetFieldNames("dbi_key", "DbiKey")
                .AddDateTime("dbi_last_syncronized", "Last external syncronization.", true, System.DateTime.MinValue, null, null, true, null, null)
                .Legacy.CSLang(true, "lang_element_none", "")
                .Legacy.SetFieldNames("dbi_last_syncronized", "DbiLastSyncronized")
                .AddDateTime("dbi_last_modified", "When the entry was last modified.", true, System.DateTime.MinValue, null, null, true, null, null)
                .Legacy.CSLang(true, "lang_element_none", "")
                .Legacy.SetFieldNames("dbi_last_modified", "DbiLastModified");
        }

        /// <summary>
        /// Builds s_list_customer, where each row puts one person in one s_list through two foreign
        /// keys, list_id and customer_id.
        /// </summary>
        private void CreateTableSListCustomer()
        {
            // The customer_id foreign key is the only field in these tables declared with an empty
            // description.
            base.CreateTable("s_list_customer", "Elements in a customer list.", false, false)
                .Legacy.SetTableNames("s_list_customer", "SListCustomer")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "Primary key")
                .Legacy.SetFieldNames("id", "SListCustomerId")
                .Legacy.SetFieldNames("id", "SListCustomerId")
                .AddForeignKey("list_id", "Which list this element belongs to", "s_list", true, -1, null, null, true, null)
                .Legacy.SetFieldNames("list_id", "ListId")
                .AddForeignKey("customer_id", "", "person", true, -1, null, null, true, null)
                .Legacy.SetFieldNames("customer_id", "CustomerId");
        }

        /// <summary>
        /// Builds s_list_element, where each row is one recipient of a static list. It refers to
        /// its s_list by list_id and holds the recipient by "address" (the email) and "sms" strings
        /// rather than a person key.
        /// </summary>
        private void CreateTableSListElement()
        {
            // "address" and "sms" pass true and an empty-string default, as well as a further
            // true. "name" passes only its 255 length and leaves every other argument null.
            base.CreateTable("s_list_element", "Elements in a static list.", false, false)
                .Legacy.SetTableNames("s_list_element", "SListElement")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "Primary key")
                .Legacy.SetFieldNames("id", "SListElementId")
                .Legacy.SetFieldNames("id", "SListElementId")
                .AddForeignKey("list_id", "Which list this element belongs to", "s_list", true, -1, null, null, true, null)
                .Legacy.SetFieldNames("list_id", "ListId")
                .AddString("address", "The email address of this element", 255, true, "", null, null, true, null)
                .AddString("name", "The name of the recipient", 255, null, null, null, null, null, null)
                .AddString("sms", "The sms number for this element", 255, true, "", null, null, true, null);
        }
    }
}
