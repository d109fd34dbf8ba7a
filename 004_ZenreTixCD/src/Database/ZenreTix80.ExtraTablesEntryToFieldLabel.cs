/*
 * Declares five database tables for a dictionary step, with one private method per table, each
 * building its table through a single fluent chain that starts with CreateTable. Within a chain,
 * each Add call defines a column and may be followed by Legacy.SetFieldNames, which pairs that
 * column with a PascalCase name. The calls in this file are linked by foreign keys:
 * extra_tables_entry points to extra_tables_result, and extra_tables_result points to login and
 * extra_tables. ext_table points to ext_datasource and to itself, while Favourite points to
 * associate twice.
 */
using System;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Defines one row per hit in a stored search result, so a result set can be kept and
        /// revisited page by page rather than searched again.
        /// </summary>
        private void CreateTableExtraTablesEntry()
        {
            // The foreign key's third argument names the target table, here extra_tables_result,
            // so each entry belongs to exactly one result set. page_num and order_pos place the
            // entry on a page and within it, and prev_id and next_id hold neighbouring ids in the
            // extra table.
            CreateTable("extra_tables_entry", description: "Hits/entries in result set of executed search in ejournal extra tables")
                .Legacy.SetTableNames("extra_tables_entry", "ExtraTablesEntry").TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
                .Legacy.SetFieldNames("id", "ExtraTablesEntryId")
                .Legacy.SetFieldNames("id", "ExtraTablesEntryId")
                .AddForeignKey("extra_tables_result", "The id of the result.", "extra_tables_result", true, -1, null, null, true).Legacy.SetFieldNames("extra_tables_result", "ExtraTablesResult")
                .AddInt("entry_id", "The id of the entry in the extra table.").Legacy.SetFieldNames("entry_id", "EntryId")
                .AddInt("prev_id", "The id of the entry in the extra table.").Legacy.SetFieldNames("prev_id", "PrevId")
                .AddInt("next_id", "The id of the entry in the extra table.").Legacy.SetFieldNames("next_id", "NextId")
                .AddInt("page_num", "The pagenum of this result entry in the table.").Legacy.SetFieldNames("page_num", "PageNum")
                .AddInt("order_pos", "Used to order elements when listed.").Legacy.SetFieldNames("order_pos", "OrderPos");
        }

        /// <summary>
        /// Defines the header row for one executed search, tied both to the login session that ran
        /// it and to the extra table that was searched.
        /// </summary>
        private void CreateTableExtraTablesResult()
        {
            // num_entries stores the hit count and active_page stores the page in use. An entry's
            // page_num can be compared with active_page to select the rows on the current page.
            CreateTable("extra_tables_result", description: "Result set of executed search in ejournal extra tables")
                .Legacy.SetTableNames("extra_tables_result", "ExtraTablesResult").TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
                .Legacy.SetFieldNames("id", "ExtraTablesResultId")
                .Legacy.SetFieldNames("id", "ExtraTablesResultId")
                .AddForeignKey("login_id", "The id of the login session this result set belongs to.", "login", true, -1, null, null, true).Legacy.SetFieldNames("login_id", "LoginId")
                .AddForeignKey("extra_table", "The id of the extra table.", "extra_tables", true, -1, null, null, true).Legacy.SetFieldNames("extra_table", "ExtraTable")
                .AddInt("num_entries", "The number of results.").Legacy.SetFieldNames("num_entries", "NumEntries")
                .AddInt("active_page", "The current active page.").Legacy.SetFieldNames("active_page", "ActivePage");
        }
        /// <summary>
        /// Defines how an external table, fetched by SQL or LDAP, maps onto one internal target
        /// table.
        /// </summary>
        private void CreateTableExtTable()
        {
            // parent_table and child_table both target ext_table itself, so mappings can be
            // chained into a hierarchy. The queries and the LDAP search base are sized
            // int.MaxValue, while the filter and result selectors are capped at 255 and the names
            // at 64. A second query column and a second search-base column are present, and
            // several search bases go in one value separated by new lines.
            CreateTable("ext_table", description: "This table contains entries used for mapping an external table to an internal table (customer or cust_company) for database integration.")
                .Legacy.SetTableNames("ext_table", "ExtTable").TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "The primary key (auto-incremented)").Legacy.SetFieldNames("id", "ExtTableId")
                .Legacy.SetFieldNames("id", "ExtTableId")
                .AddForeignKey("ext_datasource", "The reference to the associated datasource.", "ext_datasource", null, null, null, null, true).Legacy.SetFieldNames("ext_datasource", "ExtDatasource")
                .AddForeignKey("parent_table", "The reference to the parent table.", "ext_table", null, null, null, null, true).Legacy.SetFieldNames("parent_table", "ParentTable")
                .AddForeignKey("child_table", "The reference to the child table.", "ext_table", null, null, null, null, true).Legacy.SetFieldNames("child_table", "ChildTable")
                .AddString("name", "The name for this field", 64)
                .AddInt("target", "Enum indicating the target table (customer or cust_company).")
                .AddInt("priority", "TODO: depreciated?")
                .AddString("ldap_search_base2", "LDAP search base, multiple search bases are seperated by new line", int.MaxValue).Legacy.SetFieldNames("ldap_search_base2", "LdapSearchBase2")
                .AddString("ldap_search_filter", "LDAP search query", 255).Legacy.SetFieldNames("ldap_search_filter", "LdapSearchFilter")
                .AddString("ldap_search_result", "Select which data to return from LDAP", 255).Legacy.SetFieldNames("ldap_search_result", "LdapSearchResult")
                .AddString("sql_query", "The SQL query used for fetching the external data.", int.MaxValue).Legacy.SetFieldNames("sql_query", "SqlQuery")
                .AddString("sql_query2", "The SQL query used for fetching the external data. Part 2", int.MaxValue).Legacy.SetFieldNames("sql_query2", "SqlQuery2")
                .AddString("primary_key", "The name of the primary key. TODO: depreciated?", 64).Legacy.SetFieldNames("primary_key", "PrimaryKey")
                .AddInt("sql_limit", "Used for LIMIT optimiziation of the search query", null, -1).Legacy.SetFieldNames("sql_limit", "SqlLimit");
        }

        /// <summary>
        /// Stores per-user star marks that can point at a record in any table.
        /// </summary>
        private void CreateTableFavourite()
        {
            // A favourite is identified by the pair table_id and record_id rather than a foreign
            // key, because the target table varies. The index lists record_id first, then
            // associate_id, then table_id. The column registered_by is a second reference to
            // associate, next to the timestamp in registered.
            CreateTable("Favourite", description: "Favourite records (star-marking)")
                .TableProperties.CodeGeneration(mdo: MDOFlags.LegacyCodeMdo, hdb: HDBFlags.HDB, udef: UdefFlags.None, sentry: SentryFlags.None)
                .TableProperties.Replication(ReplicationFlags.AllOutside)
                .Legacy.PrimaryKey("Favourite_id", "Primary key").Legacy.SetFieldNames("id", "FavouriteId")
                .AddTableNumber("table_id", "ZenreTix table reference", true).Legacy.SetFieldNames("table_id", "TableId")
                .AddRecordId("record_id", "Record in the referenced table", true).Legacy.SetFieldNames("record_id", "RecordId")
                .AddForeignKey("associate_id", "The user who has marked this favourited", "associate").Legacy.SetFieldNames("associate_id", "AssociateId")
                .AddString("extra_info", "Optional extra information", 254).Legacy.SetFieldNames("extra_info", "ExtraInfo")
                .AddDateTime("registered", "Registered datetime").AddForeignKey("registered_by", "Registered by whom", "associate").Legacy.SetFieldNames("registered_by", "RegisteredBy")
                .AddIndex("record_id", "associate_id", "table_id");
        }

        /// <summary>
        /// Defines the controlling rows for replacing built-in label texts.
        /// </summary>
        private void CreateTableFieldLabel()
        {
            // HDBFlags.HDB and HDBFlags.DoNotLog are combined with bitwise OR, whereas Favourite
            // sets HDB alone. parentId is added with AddId rather than AddForeignKey, so no target
            // table is named for it. The active column holds 1 when substitution is on for that
            // label.
            CreateTable("FieldLabel", description:
                "Field label override table, makes it possible to override internal string resources. Define your own text for the panels in ZenreTix, e.g. rename Project to Cars in SOAdmin - System Options - Labels  This table contains controlling data for the string substitution mechanism. There is one row in this table for each label or string that can be substituted; the active field indicates whether the string is actually being substituted or not. Initially, all rows have this field set to 0. The table is loaded with initial data during database setup.  Only ZenreTix Development has the necessary expertise to safely add rows to this table.  If a row has active = 1, the table LocaleText should contain one or more rows pointing back to this table, with the actual text to be used. ")
                .TableProperties.CodeGeneration(mdo: MDOFlags.LegacyCodeMdo, hdb: HDBFlags.HDB | HDBFlags.DoNotLog, udef: UdefFlags.None, sentry: SentryFlags.None)
                .TableProperties.Replication(ReplicationFlags.AllOutside)
                .Legacy.PrimaryKey("FieldLabel_id", "Primary key").Legacy.SetFieldNames("id", "FieldLabelId")
                .AddId("resourceId", "Text resource ID", true, nullable: true)
                .AddId("parentId", "ID (not resource) of label that is a parent of this one")
                .AddUShort("active", "1 = label substitution is active")
                .AddRegisteredUpdated();


        }

    }
}
