/*
 * Declares the schema of two knowledge-base tables inside a dictionary step, each as one fluent
 * chain on the result of CreateTable. kb_entry holds FAQ entries with text, ownership, workflow,
 * scoring and integration columns. kb_entry_comment holds comments, and its kb_entry_id foreign
 * key points back to kb_entry. Each chain interleaves column-adding calls with Legacy and
 * TableProperties calls. The CSLang calls take no column name, so each one sits directly after the
 * column it labels. Moving a column means moving its following Legacy calls with it.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using System;


namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Adds kb_entry with an auto-incremented id and foreign keys to kb_category, ejuser,
        /// kb_workflow and dbi_agent. title and keywords are capped at 255 characters. question and
        /// answer pass int.MaxValue, so they have no practical length limit. access_level and
        /// status are plain int enum fields. They are the only columns whose CSLang call passes a
        /// non-empty third argument, lang_global_kbAccess and lang_global_kbStatus. The
        /// category_id, workflow_phase and dbi_agent_id keys pass true and -1 where created_by
        /// passes null for both. The closing AddFulltextIndex and CSMetaField name the same four
        /// columns in the same order, so any change to one list must be copied to the other.
        /// </summary>
        private void CreateTableKbEntry()
        {
            // Throughout this chain, CSLang(true, "lang_element_none", "") marks columns without
            // their own edit label. CSLang(false, key, ...) supplies a lang_document_ key for
            // user-facing fields such as title or expire_date. The table is displayed through its
            // title column, under the lang_tables_kbentry label. The dbi_agent_id, dbi_key,
            // dbi_last_syncronized and dbi_last_modified columns are built with the same arguments
            // as in kb_entry_comment. Their defaults are -1, "" and DateTime.MinValue, and a
            // change to one table's integration columns should be mirrored in the other.
            this.CreateTable("kb_entry", "This table contains FAQ entries.", false, false, null)
                .Legacy.SetTableNames("kb_entry", "KbEntry")
                .TableProperties.CSDisplay("lang_tables_kbentry", "title", "title", false)
                .TableProperties.CanHaveCSExtraFields()
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
                .Legacy.SetFieldNames("id", "KbEntryId")

                .Legacy.CSLang(true, "lang_element_none", "")
                .Legacy.SetFieldNames("id", "KbEntryId")

                .AddForeignKey("category_id", "The id of the category in which this entry is located.", "kb_category", true, -1, null, null, true)
                .Legacy.CSLang(false, "lang_document_editKbEntry_categoryId", "")
                .Legacy.SetFieldNames("category_id", "CategoryId")

                .AddString("title", "The title of this entry.", 255)
                .Legacy.CSLang(false, "lang_document_editKbEntry_title", "")

                .AddString("question", "The question for this entry.", int.MaxValue)
                .Legacy.CSLang(false, "lang_document_editKbEntry_question", "")

                .AddString("answer", "The answer for this entry.", int.MaxValue)
                .Legacy.CSLang(false, "lang_document_editKbEntry_answer", "")

                .AddString("keywords", "The keywords for this entry", 255)
                .Legacy.CSLang(false, "lang_document_editKbEntry_keywords", "")

                .Legacy.AddField(DictFieldType.Int, "access_level", "The access level for this entry (enum).")
                .Legacy.CSLang(false, "lang_document_editKbEntry_access", "lang_global_kbAccess")
                .Legacy.SetFieldNames("access_level", "AccessLevel")

                .AddForeignKey("created_by", "The id of the user who owns this entry.", "ejuser", null, null, null, null, true)
                .Legacy.SetFieldNames("created_by", "CreatedBy")

                .AddInt("sort_order", "A scrictly ascending number indicating the sort-order when listing entries.", true, 0, null, null, true)
                .Legacy.CSLang(true, "lang_element_none", "")
                .Legacy.SetFieldNames("sort_order", "SortOrder")

                .AddDateTime("last_changed", "When the entry was last changed.")
                .Legacy.CSLang(true, "lang_element_none", "")
                .Legacy.SetFieldNames("last_changed", "LastChanged")

                .AddInt("read_count", "The number of times someone has read this entry from the customer frontend.", true, 0)
                .Legacy.CSLang(true, "lang_element_none", "")
                .Legacy.SetFieldNames("read_count", "ReadCount")

                .AddInt("score", "The accumulated score (0..100) for this entry.")
                .Legacy.CSLang(true, "lang_element_none", "")

                .AddInt("score_weight", "The number of votes behind the accumulated score.")
                .Legacy.CSLang(true, "lang_element_none", "")
                .Legacy.SetFieldNames("score_weight", "ScoreWeight")

                .Legacy.AddField(DictFieldType.Bitmap, "flags", "A bitmap field.")
                .Legacy.CSLang(true, "lang_element_none", "")

                .Legacy.AddField(DictFieldType.Int, "status", "The status for this entry (enum).")
                .Legacy.CSLang(false, "lang_document_viewKbEntry_status", "lang_global_kbStatus")

                .AddDateTime("expire_date", "The date until which this entry is valid.")
                .Legacy.CSLang(false, "lang_document_editKbEntry_expire", "")
                .Legacy.SetFieldNames("expire_date", "ExpireDate")

                .AddForeignKey("workflow_phase", "The workflow phase this entry is in", "kb_workflow", true, -1, null, null, true)
                .Legacy.CSLang(true, "lang_element_none", "")
                .Legacy.SetFieldNames("workflow_phase", "WorkflowPhase")

                .AddForeignKey("dbi_agent_id", "Integration agent (eJournal)", "dbi_agent", true, -1, null, null, true)
                .Legacy.CSLang(true, "lang_element_none", "")
                .Legacy.SetFieldNames("dbi_agent_id", "DbiAgentId")

                .AddString("dbi_key", "The primary key for the integrated entry in the external datasource.", 255, true, "", null, null, true)
                .Legacy.CSLang(true, "lang_element_none", "")
                .Legacy.SetFieldNames("dbi_key", "DbiKey")

                .AddDateTime("dbi_last_syncronized", "Last external syncronization.", true, DateTime.MinValue, null, null, true)
                .Legacy.CSLang(true, "lang_element_none", "")
                .Legacy.SetFieldNames("dbi_last_syncronized", "DbiLastSyncronized")

                .AddDateTime("dbi_last_modified", "When the entry was last modified.", true, DateTime.MinValue, null, null, true)
                .Legacy.CSLang(true, "lang_element_none", "")
                .Legacy.SetFieldNames("dbi_last_modified", "DbiLastModified")

                .AddFulltextIndex("title", "question", "answer", "keywords")
                .Legacy.CSMetaField(DictFieldType.FulltextInformation, "text", "Combined title, question, answer and keywords fields used for full text searches", "ft_kbentry_text", true, "title", "question", "answer", "keywords");
        }

        /// <summary>
        /// Adds kb_entry_comment, whose rows hang off a kb_entry through kb_entry_id and may name a
        /// person through customer_id. Both keys are declared like kb_entry's category key, with
        /// true and -1. time_posted defaults to DateTime.MinValue. publish_status is an int field
        /// given a (short)0 default, which is the undefined value in the field's own description,
        /// where 1 is not published and 2 is published. body, like kb_entry's question and answer,
        /// uses an int.MaxValue length.
        /// </summary>
        private void CreateTableKbEntryComment()
        {
            // Unlike kb_entry, this table gets only CsDirectAccess among the TableProperties
            // settings, with no CSDisplay column and no CanHaveCSExtraFields. Only the four
            // integration columns receive CSLang calls here, all with lang_element_none. Those
            // integration columns are declared exactly as in kb_entry, so the two tables share the
            // same dbi_ layout and defaults.
            this.CreateTable("kb_entry_comment", "Comments to entries in the knowledge base, typically made by customers", false, false, null)
                .Legacy.SetTableNames("kb_entry_comment", "KbEntryComment")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
                .Legacy.SetFieldNames("id", "KbEntryCommentId")

                .Legacy.SetFieldNames("id", "KbEntryCommentId")

                .AddForeignKey("kb_entry_id", "The id of the kb_entry which this comment belongs to.", "kb_entry", true, -1, null, null, true)
                .Legacy.SetFieldNames("kb_entry_id", "KbEntryId")

                .AddDateTime("time_posted", "When the comment was posted.", true, DateTime.MinValue)
                .Legacy.SetFieldNames("time_posted", "TimePosted")

                .Legacy.AddField(DictFieldType.Int, "publish_status", "Publish status of comment. 0 is undefined, 1 is not published, 2 is published", null, true, (short)0)
                .Legacy.SetFieldNames("publish_status", "PublishStatus")

                .AddString("author", "The author of the entry", 255)

                .AddForeignKey("customer_id", "The id of the customer that created this comment.", "person", true, -1, null, null, true)
                .Legacy.SetFieldNames("customer_id", "CustomerId")

                .AddString("body", "The contents of the comment.", int.MaxValue)

                .AddForeignKey("dbi_agent_id", "Integration agent (eJournal)", "dbi_agent", true, -1, null, null, true)
                .Legacy.CSLang(true, "lang_element_none", "")
                .Legacy.SetFieldNames("dbi_agent_id", "DbiAgentId")

                .AddString("dbi_key", "The primary key for the integrated entry in the external datasource.", 255, true, "", null, null, true)
                .Legacy.CSLang(true, "lang_element_none", "")
                .Legacy.SetFieldNames("dbi_key", "DbiKey")

                .AddDateTime("dbi_last_syncronized", "Last external syncronization.", true, DateTime.MinValue, null, null, true)
                .Legacy.CSLang(true, "lang_element_none", "")
                .Legacy.SetFieldNames("dbi_last_syncronized", "DbiLastSyncronized")

                .AddDateTime("dbi_last_modified", "When the entry was last modified.", true, DateTime.MinValue, null, null, true)
                .Legacy.CSLang(true, "lang_element_none", "")
                .Legacy.SetFieldNames("dbi_last_modified", "DbiLastModified");
        }
    }
}
