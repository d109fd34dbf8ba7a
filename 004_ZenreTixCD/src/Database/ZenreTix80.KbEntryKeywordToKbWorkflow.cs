using System;
using System.Collections.Generic;
using ZenreTix.CD.DSL.V1.StepModel;

using static ZenreTix.CD.DSL.V1.StepModel.DictFieldType;

#pragma warning disable CS0169 // The field 'xxx' is never used

namespace ZenreTix.CD.Database
{
    /// <summary>
    /// Dictionary for ZenreTix 8.0 final release.
    /// </summary> 
    public partial class ZenreTix80 : DictionaryStep
    {
        void CreateTableKbEntryKeyword() {
            // Each table keeps a lower-case name and a legacy PascalCase name, and the id column a
            // legacy name ending in Id, so code built on either naming keeps working; the repeated
            // SetFieldNames for id sets the same pair twice.
            var tab = CreateTable (
                "kb_entry_keyword", // table name
                "This table contains all keywords for the faq entries", // description
                false, false ) // backup, temporary
                .Legacy.SetTableNames("kb_entry_keyword", "KbEntryKeyword")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
                .Legacy.SetFieldNames ("id", "KbEntryKeywordId")
                .Legacy.SetFieldNames ("id", "KbEntryKeywordId")
                ;

            // Every foreign key here is required with -1 as its default, so a row inserted without
            // a reference holds -1 instead of null.
            tab.AddForeignKey(
                "kb_entry_id", // name
                "The id of the kb_entry which this keyword belongs to.", // description
                "kb_entry", // table
                true, -1, null, null, true, null)
                .Legacy.SetFieldNames("kb_entry_id", "KbEntryId");

            // The keyword is required with an empty default, so a keyword never stored is an empty
            // string, not null.
            tab.AddString("keyword", // name
                "A keyword for the given entry.", // description
                255, // max length
                true, "", // required, default value
                null, null, true, null); // unsigned, description localized, export client language, export to server filesystem
        }

        void CreateTableKbEntryLog() {
            var tab = CreateTable(
                "kb_entry_log", // name
                "Who and when, if somebody edits a knowledge base entry", // db
                false, false)
                .Legacy.SetTableNames("kb_entry_log", "KbEntryLog")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
                .Legacy.SetFieldNames("id", "KbEntryLogId")
                .Legacy.SetFieldNames("id", "KbEntryLogId")
                ;
        
            tab.AddForeignKey (
                "kb_entry_id",
                "The id of the kb_entry that triggered this action.",
                "kb_entry",
                true, -1, null, null, true)
                .Legacy.SetFieldNames("kb_entry_id", "KbEntryId")
                ;
        
            tab.AddForeignKey(
                "user_id",
                "The id of the user that created this comment.",
                "ejuser",
                true, -1, null, null, true, null)
                .Legacy.SetFieldNames("user_id", "UserId")
                ;

            // All options after the description are left null, so the column takes the builder's
            // defaults for required and default value.
            tab.AddDateTime(
                "log_when",
                "When the action occured.",
                null, null, null, null, null, null, null)
                .Legacy.SetFieldNames("log_when", "LogWhen"
                );

        }

        void CreateTableKbEntryWords() {
            var tab = CreateTable(
                "kb_entry_words",
                "This table contains all the words and how many times the are refered                  to in the FAQ entires",
                false, false)
                .Legacy.SetTableNames("kb_entry_words", "KbEntryWords")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "Primary key")
                .Legacy.SetFieldNames("id", "KbEntryWordsId")
                .Legacy.SetFieldNames("id", "KbEntryWordsId")
                ;

            // Words are capped at 63 characters; longer words must be cut or skipped before
            // insert.
            tab.AddString(
                "word", // name
                "A word found in a kb_entry", // description
                63, // length
                true, "", // required, default value
                null, null, true, null); // unsigned, description localized, export client language, export to server filesystem

            // The Legacy.AddField call is chained on the result of AddInt for "score", so "origin"
            // is added through that builder and SetFieldNames then renames "origin" on the same
            // chain; keep the three calls together and in this order.
            tab.AddInt(
                "score", // name
                "Indicates how many occurences of this word we have", // description
                null, 0, null, null, null, null) // signed, default value, description localized, export client language, export to server file system
            .Legacy
            .AddField (
                DictFieldType.Int, // type
                "origin", // name
                "Indicates if it is an entry word (0) or a category word (1).", // description
                null, true, 0, null, null, null, null) // positive, signed, required, default value, description localized, export client language, export to server file system
            .Legacy.SetFieldNames("origin", "EntryOrigin");
        }

        void CreateTableKbGroup() {
            var tab = CreateTable (
                "kb_group", // table name
                "This table contains FAQ groups. A group is a cluster of entries "+
                    "(potentially located anywhere in the FAQ hierarchy). "+
                    "A group is located in a certain category.", //description
                false, false)
                .Legacy.SetTableNames("kb_group", "KbGroup")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
                .Legacy.SetFieldNames ("id", "KbGroupId")
                .Legacy.SetFieldNames ("id", "KbGroupId")
                ;

            tab.AddForeignKey(
                "kb_category_id", // name
                "The id of the kb_category in which this group is located.", // descriptoin
                "kb_category", // target table
                true, -1, null, null, true, null)
                .Legacy.SetFieldNames("kb_category_id", "KbCategoryId")
                ;
        
            // int.MaxValue as max length asks for an unbounded text column instead of a sized
            // string.
            tab.AddString ("description",  // name
                "The description for this group.", // description
                int.MaxValue, // max length
                null, null, null, null, null, null) // required, default value, unsigned, description localized, export client language, export to server file system
                ;

            // CSLang with lang_element_none marks the field as having no localized description
            // text.
            tab.AddForeignKey(
                "dbi_agent_id", // name
                "Integration agent (eJournal)", // description
                "dbi_agent", // target table
                true, -1, null, null, true, null)
                .Legacy.CSLang(true, "lang_element_none", "") // description localized, export client language
                .Legacy.SetFieldNames("dbi_agent_id", "DbiAgentId")
                ;

            // dbi_key is required with an empty default, so a group with no external source stores
            // an empty key and is told apart only through dbi_agent_id.
            tab.AddString ("dbi_key", // name
                "The primary key for the integrated entry in the external datasource.", // description
                255, // max length
                true, "", null, null, true, null) // required, defaul value, unsigned, description localized
                .Legacy.CSLang(true, "lang_element_none", "") // description localized, export client language
                .Legacy.SetFieldNames("dbi_key", "DbiKey")
                ;

            // DateTime.MinValue is the default, so a row never synchronized carries that value
            // rather than null; readers should treat MinValue as "never".
            tab.AddDateTime("dbi_last_syncronized",
                "Last external syncronization.",
                true, System.DateTime.MinValue, null, null, true, null, null) // required, default, unsigned, description localized, export client language, export to server file system
                .Legacy.CSLang(true, "lang_element_none", "") // description localized, export client language
                .Legacy.SetFieldNames("dbi_last_syncronized", "DbiLastSyncronized")
                ;
        
            // Same MinValue default as dbi_last_syncronized; a row with no recorded change reads
            // as MinValue, not null.
            tab.AddDateTime("dbi_last_modified",
                "When the entry was last modified.",
                true, System.DateTime.MinValue, null, null, true, null, null) // required, default, unsigned, description localized
                .Legacy.CSLang(true, "lang_element_none", "") // description localized, export client language
                .Legacy.SetFieldNames("dbi_last_modified", "DbiLastModified")
                ;
        
            // The target table is kb_group, matching the description's parent group; the -1
            // default matches the description's marker for a toplevel group.
            tab.AddForeignKey(
                "parent_id",
                "The parent group for this group. -1 if this is a toplevel group.",
                "kb_group",
                true, -1, null, null, true, null)
                .Legacy.SetFieldNames("parent_id", "ParentId")
                ;

        }


        void CreateTableKbGroupEntry() {
            var tab = CreateTable(
                "kb_group_entry", // table name
                "This table contains group entries for FAQ groups.", // description
                false, false)
                .Legacy.SetTableNames("kb_group_entry", "KbGroupEntry")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
                .Legacy.SetFieldNames("id", "KbGroupEntryId")
                .Legacy.CSLang(true, "lang_element_none", "") // description localized, export client language
                .Legacy.SetFieldNames("id", "KbGroupEntryId")
                ;

            tab.AddForeignKey(
                "kb_group_id", // name
                "The id of the group in which this entry is located.", // description
                "kb_group", // target
                true, -1, null, null, true, null)
                .Legacy.SetFieldNames("kb_group_id", "KbGroupId");

            tab.AddForeignKey(
                "kb_entry_id", // name
                "The id of the kb_entry this entry references.", // description
                "kb_entry", // target
                true, -1, null, null, true, null)
                .Legacy.SetFieldNames("kb_entry_id", "KbEntryId");

            // The description requires sort_pos to be strictly ascending, but no default, required
            // flag or uniqueness is given here, so the ordering rule has to be kept by whatever
            // writes the rows.
            tab.AddInt(
                "sort_pos", // name
                "A number (strictly ascending) indicating the sorted position for this element.", // description
                null, null, null, null, null, null) // required, default value, description localized, export client language, export to server file system
                .Legacy.SetFieldNames("sort_pos", "SortPos")
                ;
        }

        void CreateTableKbHttpLink() {
            var tab = CreateTable (
                "kb_http_link",
                "This table contains URL&apos;s associated with a single FAQ entry.",
                false, false).Legacy.SetTableNames("kb_http_link", "KbHttpLink")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
                .Legacy.SetFieldNames("id", "KbHttpLinkId")
                .Legacy.SetFieldNames("id", "KbHttpLinkId")
            ;

            tab.AddForeignKey (
                "entry_id", // id
                "The id of the kb entry this entry is connected to.", // description
                "kb_entry", // target
                true, -1, null, null, true, null) // required, default, unsigned
                .Legacy.SetFieldNames("entry_id", "EntryId")
                ;
					  
            tab.AddString (
                "name", // name
                "The name for this link.", // description
                255, // max length
                true, "", null, null, null, null) // required, default, unsigned, description localized, export client language, export to server file system
                ;
        
            // Only required and default are passed; the rest of the options take the builder's
            // defaults, and URLs are limited to 255 characters.
            tab.AddString (
                "http_link", // name
                "The URL for this link.", // description
                255, // max length
                true, "") // required, default, 
                .Legacy.SetFieldNames("http_link", "HttpLink")
                ;
        }

        void CreateTableKbSolutionFinder() {
            var tab = CreateTable (
                "kb_solution_finder",
                "Knowledge base problem solving wizard, categories and subcategories for drilling down",
                false, false)
                .Legacy.SetTableNames("kb_solution_finder", "KbSolutionFinder")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
                .Legacy.SetFieldNames("id", "KbSolutionFinderId")
                .Legacy.SetFieldNames("id", "KbSolutionFinderId")
                ;

            // parent_id targets this same table, so wizard categories nest into a tree; -1 is the
            // default for a row with no parent.
            tab.AddForeignKey (
                "parent_id", // name
                "The parent of this solution finder.", // description
                "kb_solution_finder", // target
                true, -1, null, null, true, null) // required, default, unsigned
                .Legacy.SetFieldNames("parent_id", "ParentId")
                ;

            // Passed only name, empty description and length, so every other option takes the
            // builder's defaults.
            tab.AddString ("name", "", 255)
                ;
        
            // int.MaxValue as max length asks for an unbounded text column, needed because the
            // body holds HTML of any size.
            tab.AddString (
                "body", // name
                "The body for the solution finder. HTML format.", // description
                int.MaxValue, // max lenght
                null, null) // required, default, unsigned, description localized, export client language, export to server file system

                ;
        }

        void CreateTableKbSolutionFinderEntry() {
            var tab = CreateTable(
                "kb_solution_finder_entry",
                "Knowledge base problem solving wizard, items in a category linking to a knowledge base entry", 
                false, false)
                .Legacy.SetTableNames("kb_solution_finder_entry", "KbSolutionFinderEntry")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
                .Legacy.SetFieldNames("id", "KbSolutionFinderEntryId")
                .Legacy.SetFieldNames("id", "KbSolutionFinderEntryId")
                ;

            // Both foreign keys have an empty description and use the target table name as the
            // column name rather than an _id suffix; the legacy names follow that.
            tab.AddForeignKey (
                "solution_finder", // name
                "", // description
                "kb_solution_finder", // target
                true, -1, null, null, true, null) // required, default, unsigned
                .Legacy.SetFieldNames("solution_finder", "SolutionFinder")
                ;
        
        
            tab.AddForeignKey (
                "kb_entry", // name
                "", // desc
                "kb_entry", // target
                true, -1, null, null, true, null) // required, default, unsigned
                .Legacy.SetFieldNames("kb_entry", "KbEntry")
                ;
        }

        void CreateTableKbWorkflow() {
            var tab = CreateTable(
                "kb_workflow", // name
                "Knowledge base workflow steps",
                false, false)
                .Legacy.SetTableNames("kb_workflow", "KbWorkflow")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
                .Legacy.SetFieldNames("id", "KbWorkflowId")
                .Legacy.SetFieldNames("id", "KbWorkflowId")
                ;

            // Both self-references are chained on the builder returned by the first AddForeignKey,
            // so "previous" and "name" land on whatever that call returns; keep this chain in the
            // same order if the return type changes.
            tab.AddForeignKey (
                "next", // name
                "The next workflow phase.", // db
                "kb_workflow", // target
                true, -1, null, null, true, null) // required, default, unsigned
                .AddForeignKey (
                "previous", // name
                "The previous workflow phase.", // desc
                "kb_workflow", // target
                true, -1, null, null, true, null) // required, default, unsigned
                .AddString ("name", "", 255)
                ;
        }
    }
}
