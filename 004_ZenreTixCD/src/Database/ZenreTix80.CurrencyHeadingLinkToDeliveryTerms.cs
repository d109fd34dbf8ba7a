/*
 * Declares the schema of eight tables as part of a DictionaryStep subclass, one parameterless
 * method per table. Each table is built by a single fluent chain that starts with CreateTable and
 * mixes table-level settings (Legacy names, TableProperties) with added fields. SetFieldNames,
 * CSLang and SetHash calls are placed right after the field they follow. Foreign keys name their
 * target tables by string, and several of those targets are declared here: cust_lang,
 * cust_category and dbi_agent. The methods return nothing and share no state beyond the step they
 * run on, so all their effect lies in the calls they make on that step.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Builds a link table that pairs one Currency row with one Heading row. Both foreign keys
        /// are required, so a link row cannot be stored with either side missing.
        /// </summary>
        void CreateTableCurrencyHeadingLink()
        {
            // AddRegisteredUpdated ends this chain, as it does for DataRight and DeliveryTerms.
            // Those are the other two tables here that set CodeGeneration and Replication; the
            // remaining five use CsDirectAccess instead.
            CreateTable("CurrencyHeadingLink", "Heading link table for Currency, for MDO headers")
                .Legacy.SetTableNames("CurrencyHL", "CurrencyHeadingLink")
                .TableProperties.CodeGeneration(MDOFlags.MDO | MDOFlags.Associate, HDBFlags.INSERT | HDBFlags.UPDATE | HDBFlags.WRITEONLYONCE | HDBFlags.DELETE)
                .TableProperties.Replication(ReplicationFlags.ReplicateToClient | ReplicationFlags.ReplicateToServer)
                .Legacy.PrimaryKey("currencyheadinglink_id", "Primary key")
                .Legacy.SetFieldNames("id", "CurrencyheadinglinkId")
                .Legacy.SetFieldNames("id", "CurrencyheadinglinkId")
                .AddForeignKey("currency_id", "Link to Currency list table", "Currency", required: true, ModifyableInSearch: true)
                    .Legacy.SetFieldNames("currency_id", "CurrencyId")
                .AddForeignKey("heading_id", "Link to Heading table", "Heading", required: true, ModifyableInSearch: true)
                    .Legacy.SetFieldNames("heading_id", "HeadingId")
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Declares customer-facing categories for each customer language. parent_id points back
        /// into cust_category itself, so rows form a tree inside one table. None of its three
        /// foreign keys is marked required, unlike those in CurrencyHeadingLink.
        /// </summary>
        void CreateTableCustCategory()
        {
            // fullname is capped at 255 characters, while name takes AddString's default length. A
            // compiled parent path longer than that cap will not fit the column.
            CreateTable("cust_category", "This table contains entries for categories exposed through a customer language.")
                .Legacy.SetTableNames("cust_category", "CustCategory")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
                .Legacy.SetFieldNames("id", "CustCategoryId")
                .Legacy.SetFieldNames("id", "CustCategoryId")
                .AddString("name", "The external name for this category.")
                .AddForeignKey("language_id", "The reference to the associated customer language.", "cust_lang", ModifyableInSearch: true)
                    .Legacy.SetFieldNames("language_id", "LanguageId")
                .AddForeignKey("category_id", "The reference to the associated category.", "ej_category", ModifyableInSearch: true)
                    .Legacy.SetFieldNames("category_id", "CategoryId")
                .AddForeignKey("parent_id", "The parent category for this cust_category. -1 if this is a toplevel cust_category.", "cust_category", ModifyableInSearch: true)
                    .Legacy.SetFieldNames("parent_id", "ParentId")
                .AddString("fullname", "The fullname (compiled from parents&apos; names) for this category. E.g. &apos;norway/product A/support&apos;.", 255);
        }

        /// <summary>
        /// Declares the customer languages that cust_category.language_id refers to. kb_root ties
        /// each language to a root category in kb_category, which keeps the FAQ separate per
        /// language.
        /// </summary>
        void CreateTableCustLang()
        {
            // CSDisplay uses name for both display fields, and lang_code is limited to five
            // characters. CSLang with identical arguments follows six of the eight added fields,
            // all except name and lang_code.
            CreateTable("cust_lang", "This table contains entries for customer languages.")
                .Legacy.SetTableNames("cust_lang", "CustLang")
                .TableProperties.CSDisplay("lang_tables_cust_lang", "name", "name", fDynamic: false)
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
                .Legacy.SetFieldNames("id", "CustLangId")
                .Legacy.CSLang(fAllFKLangInit: true, "lang_element_none", "")
                .Legacy.SetFieldNames("id", "CustLangId")
                .AddString("name", "The name/alias for this language.")
                .AddString("lang_code", "A short code for this language (&apos;no&apos;, &apos;dk&apos;, etc). Used in pathname to templates.", 5)
                .Legacy.SetFieldNames("lang_code", "LangCode")
                .AddString("virtual_domain", "The virtual domain which should trigger this language (e.g. &apos;support.company.dk&apos; vs. &apos;support.company.uk&apos;)")
                .Legacy.CSLang(fAllFKLangInit: true, "lang_element_none", "")
                .Legacy.SetFieldNames("virtual_domain", "VirtualDomain")
                .AddString("web_domains", "The domains from where the user should originate (when surfing) in order to trigger this language. Commaseparated list.")
                .Legacy.CSLang(fAllFKLangInit: true, "lang_element_none", "")
                .Legacy.SetFieldNames("web_domains", "WebDomains")
                .AddString("email_domains", "Commaseparated list of toplevel domains from where an email should originate in order to trigger this language.")
                .Legacy.CSLang(fAllFKLangInit: true, "lang_element_none", "")
                .Legacy.SetFieldNames("email_domains", "EmailDomains")
                .AddString("email_header", "The email header line for this language (&apos;Please keep the subject in any replies...&apos;).")
                .Legacy.CSLang(fAllFKLangInit: true, "lang_element_none", "")
                .Legacy.SetFieldNames("email_header", "EmailHeader")
                .AddForeignKey("kb_root", "The reference to the FAQ category which is the root category for this language (for separating the FAQ per language).", "kb_category", ModifyableInSearch: true)
                .Legacy.CSLang(fAllFKLangInit: true, "lang_element_none", "")
                .Legacy.SetFieldNames("kb_root", "KbRoot")
                .AddBool("is_default", "Bool indicating whether this language is the default (fallback) language.")
                .Legacy.CSLang(fAllFKLangInit: true, "lang_element_none", "")
                .Legacy.SetFieldNames("is_default", "IsDefault");
        }

        /// <summary>
        /// Declares per-role access rules, where each row grants a CRUD character string for one
        /// table, field and owner relation. The unique index over roleId, tableId, fieldId and
        /// relationToOwner allows one row per combination, so a second rule for the same
        /// combination is rejected.
        /// </summary>
        void CreateTableDataRight()
        {
            // Unlike the other code-generated tables, this one passes MDOFlags.None and only the
            // DELETE and WRITEONLYONCE HDB flags. Every rule field carries SetHash(WhenQueueing),
            // while encryptedCheck alone carries SetHash(WhenCalculating). relationToOwner is
            // typed by the RelationToOwner enum, and fieldId is added through Legacy.AddField as a
            // plain Int.
            CreateTable("DataRight", "Data right definition")
                .TableProperties.CodeGeneration(MDOFlags.None, HDBFlags.DELETE | HDBFlags.WRITEONLYONCE)
                .TableProperties.Replication(ReplicationFlags.ReplicateToClient | ReplicationFlags.ReplicateToServer)
                .Legacy.PrimaryKey("DataRight_id", "Primary key")
                .Legacy.SetFieldNames("id", "DataRightId")
                .AddForeignKey("roleId", "Role this dataright is valid for", "Role", required: true, ModifyableInSearch: true)
                .SetHash(HashFlags.WhenQueueing)
                .AddTableNumber("tableId", "ID of table this right is valid for", required: true)
                .SetHash(HashFlags.WhenQueueing)
                .Legacy.AddField(DictFieldType.Int, "fieldId", "ID of field this right is valid for. 0 = whole table. Must correspond to tableId!", required: true)
                .SetHash(HashFlags.WhenQueueing)
                .AddEnum<RelationToOwner>("relationToOwner", "How is the owner related to the target -  0 = Owner, 1 = Primary group, 2 = Other, 3 = Other group, 4 = External, 5 = Anonymous, 6 = My company, 7 = Same project, 8 = Other to external, 9 = Hide this relation (used with ShownOtherCompanyAssoc functional right)", required: true)
                .SetHash(HashFlags.WhenQueueing)
                .AddString("CRUD", "Allowed operations, composed of characters indicating operations.", 39, required: true)
                .SetHash(HashFlags.WhenQueueing)
                .AddString("encryptedCheck", "Encrypted data, to detect unwanted changes", 254, required: true)
                .SetHash(HashFlags.WhenCalculating)
                .AddRegisteredUpdated()
                .AddUniqueIndex("roleId", "tableId", "fieldId", "relationToOwner");
        }

        /// <summary>
        /// Declares DBI agents, which dbi_agent_field and dbi_agent_schedule both reference through
        /// agent_id. id_string is required but has a default, so inserts that leave it out still
        /// meet the constraint.
        /// </summary>
        void CreateTableDbiAgent()
        {
            // protocol is added through Legacy.AddField as DictFieldType.Enum without a generic
            // enum type, unlike relationToOwner in DataRight. It is also the only field in this
            // table whose CSLang call passes a non-empty third argument.
            CreateTable("dbi_agent", "DBI agent settings")
                .Legacy.SetTableNames("dbi_agent", "DbiAgent")
                .TableProperties.CSDisplay("lang_tables_dbi_agent", "name", "name", fDynamic: false)
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "Primary key")
                .Legacy.SetFieldNames("id", "DbiAgentId")
                .Legacy.SetFieldNames("id", "DbiAgentId")
                .AddString("name", "Agent name", 255)
                .AddString("id_string", "A field for an id_string which may be used to access the dbi agent", 255, required: true, defaultValue: "")
                .Legacy.CSLang(fAllFKLangInit: true, "lang_element_none", "")
                .Legacy.SetFieldNames("id_string", "IdString")
                .Legacy.AddField(DictFieldType.Enum, "protocol", "Agent communcication protocol ")
                .Legacy.CSLang(fAllFKLangInit: true, "lang_element_none", "lang_global_agentProtocol")
                .AddString("path", "Path to agent URL or file path", 255)
                .Legacy.CSLang(fAllFKLangInit: true, "lang_element_none", "");
        }

        /// <summary>
        /// Declares the field list of a DBI agent. Each row names one field and must belong to a
        /// dbi_agent row through the required agent_id.
        /// </summary>
        void CreateTableDbiAgentField()
        {
            // CSDisplay passes an empty first argument here, where dbi_agent and cust_lang pass a
            // lang_tables entry. field_name serves as both display fields, matching the only
            // string column the table adds.
            CreateTable("dbi_agent_field", "DBI agent fields")
                .Legacy.SetTableNames("dbi_agent_field", "DbiAgentField")
                .TableProperties.CSDisplay("", "field_name", "field_name", fDynamic: false)
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "Primary key")
                .Legacy.SetFieldNames("id", "DbiAgentFieldId")
                .Legacy.CSLang(fAllFKLangInit: true, "lang_element_none", "")
                .Legacy.SetFieldNames("id", "DbiAgentFieldId")
                .AddForeignKey("agent_id", "The agent owning this field", "dbi_agent", required: true, -1, ModifyableInSearch: true)
                .Legacy.CSLang(fAllFKLangInit: true, "lang_element_none", "")
                .Legacy.SetFieldNames("agent_id", "AgentId")
                .AddString("field_name", "Field name", 255)
                .Legacy.CSLang(fAllFKLangInit: true, "lang_element_none", "")
                .Legacy.SetFieldNames("field_name", "FieldName");
        }

        /// <summary>
        /// Declares when and how an agent synchronizes by joining one dbi_agent row, one ejscript
        /// row and one schedule row. None of these three foreign keys is required, so a schedule
        /// row can exist with any of them unset.
        /// </summary>
        void CreateTableDbiAgentSchedule()
        {
            // sent_objects and received_objects are required ints that default to 0, so a new
            // schedule row starts with zero counts before any synchronization runs. id_string
            // repeats dbi_agent's pattern of a required 255-character string with a default.
            CreateTable("dbi_agent_schedule", "DBI agent schedule settings")
                .Legacy.SetTableNames("dbi_agent_schedule", "DbiAgentSchedule")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "Primary key")
                .Legacy.SetFieldNames("id", "DbiAgentScheduleId")
                .Legacy.SetFieldNames("id", "DbiAgentScheduleId")
                .AddForeignKey("agent_id", "Agent", "dbi_agent", ModifyableInSearch: true)
                .Legacy.SetFieldNames("agent_id", "AgentId")
                .AddForeignKey("script_id", "Communication script", "ejscript", ModifyableInSearch: true)
                .Legacy.SetFieldNames("script_id", "ScriptId")
                .AddForeignKey("schedule_id", "Update schedule", "schedule", ModifyableInSearch: true)
                .Legacy.SetFieldNames("schedule_id", "ScheduleId")
                .AddInt("sent_objects", "Number of objects sent during the last syncronization", required: true, defaultValue: 0)
                .Legacy.SetFieldNames("sent_objects", "SentObjects")
                .AddInt("received_objects", "Number of objects received during the last syncronization", required: true, defaultValue: 0)
                .Legacy.SetFieldNames("received_objects", "ReceivedObjects")
                .AddString("id_string", "A field for an id_string which may be used to access the agent schedule", 255, required: true, defaultValue: "")
                .Legacy.SetFieldNames("id_string", "IdString");
        }

        /// <summary>
        /// Declares the Delivery terms list, which has no explicit data columns in this chain.
        /// Beyond the primary key, it has only what AddMDO and AddRegisteredUpdated add.
        /// </summary>
        void CreateTableDeliveryTerms()
        {
            // Compared with CurrencyHeadingLink, it uses plain MDOFlags.MDO without Associate but
            // the same four HDB flags and the same two-way replication. It also calls CSLang right
            // after the primary key's field names.
            CreateTable("DeliveryTerms", "The list of Delivery terms, in the internal product register")
                .TableProperties.CodeGeneration(MDOFlags.MDO, HDBFlags.INSERT | HDBFlags.UPDATE | HDBFlags.WRITEONLYONCE | HDBFlags.DELETE)
                .TableProperties.Replication(ReplicationFlags.ReplicateToClient | ReplicationFlags.ReplicateToServer)
                .Legacy.PrimaryKey("deliveryterms_id", "Primary key")
                .Legacy.SetFieldNames("id", "DeliveryTermsId")
                .Legacy.CSLang(fAllFKLangInit: true, "lang_element_none", "")
                .AddMDO()
                .AddRegisteredUpdated();
        }
    }
}
