/*
 * Declares four dictionary tables through a fluent schema builder: links between two tickets, the
 * types those links can have, actions bound to those types, and user-defined ticket statuses. Each
 * private method makes one CreateTable call and chains field definitions onto its result. The
 * Legacy and TableProperties accessors add metadata mid-chain before the next Add call continues.
 * Relations and relation actions refer to ticket_relation_type, and other tables, only by name
 * strings.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using ZenreTix.CD.DSL;
using System;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Each row links a source ticket to a target ticket under one relation type. Both ticket
        /// keys pass true as their last argument, which the relation_type key leaves out.
        /// </summary>
        private void CreateTableTicketRelation()
        {
            // The five trailing fields (registered, registered_associate_id, updated,
            // updated_associate_id, updatedCount) repeat in the same form in the action and
            // relation type tables. For registered, the name pair given is "reg" and "Registered",
            // so its first name differs from the field it follows.
            CreateTable("ticket_relation", "Contains ticket relations, used to drive processing logic").Legacy.SetTableNames("ticket_relation", "TicketRelation").TableProperties.CSDisplay("", "", "", true).TableProperties.CsDirectAccess().Legacy.PrimaryKey("id", "Primary key").Legacy.SetFieldNames("id", "TicketRelationId")
            .Legacy.SetFieldNames("id", "TicketRelationId")
            .AddForeignKey("source", "Source ticket", "ticket", null, null, null, null, true)
            .AddForeignKey("target", "Target ticket", "ticket", null, null, null, null, true)
            .AddForeignKey("relation_type", "Relation type", "ticket_relation_type").Legacy.SetFieldNames("relation_type", "RelationType")
            .AddDateTime("registered", "Registered when", null, null, null, null, null, null, true).Legacy.SetFieldNames("reg", "Registered")
            .AddForeignKey("registered_associate_id", "Registered by whom", "associate").Legacy.SetFieldNames("reg_id", "RegisteredAssociateId")
            .AddDateTime("updated", "Last updated when", null, null, null, null, null, null, true)
            .AddForeignKey("updated_associate_id", "Last updated by whom", "associate").Legacy.SetFieldNames("update_id", "UpdatedAssociateId")
            .AddUShort("updatedCount", "Number of updates made to this record");
        }

        /// <summary>
        /// An action is tied to a relation type on the source side, the target side, or both, and
        /// names an ejscript to run. rank gives the execution order as a ushort, so it ranges from
        /// 0 to 65535.
        /// </summary>
        private void CreateTableTicketRelationAction()
        {
            // The event column stores a ScreenChooserType value and is added with an empty
            // description.
            CreateTable("ticket_relation_action", "Contains ticket relation actions, used to drive processing logic together with ticket relations").Legacy.SetTableNames("ticket_relation_action", "TicketRelationAction").TableProperties.CSDisplay("", "", "", true).TableProperties.CsDirectAccess().Legacy.PrimaryKey("id", "Primary key").Legacy.SetFieldNames("id", "TicketRelationActionId")
            .Legacy.SetFieldNames("id", "TicketRelationActionId")
            .AddEnum<ScreenChooserType>("event", "").AddForeignKey("source_relation_type", "This action is bound to the given relation_type, for events on the relation's ticket_source", "ticket_relation_type").Legacy.SetFieldNames("source_relation_type", "SourceRelationType")
            .AddForeignKey("target_relation_type", "This action is bound to the given relation_type, for events on the relation's ticket_target", "ticket_relation_type").Legacy.SetFieldNames("target_relation_type", "TargetRelationType")
            .AddForeignKey("action", "The ejScript to be executed", "ejscript")
            .AddUShort("rank", "Order of execution")
            .AddDateTime("registered", "Registered when", null, null, null, null, null, null, true).Legacy.SetFieldNames("reg", "Registered")
            .AddForeignKey("registered_associate_id", "Registered by whom", "associate").Legacy.SetFieldNames("reg_id", "RegisteredAssociateId")
            .AddDateTime("updated", "Last updated when", null, null, null, null, null, null, true)
            .AddForeignKey("updated_associate_id", "Last updated by whom", "associate").Legacy.SetFieldNames("update_id", "UpdatedAssociateId")
            .AddUShort("updatedCount", "Number of updates made to this record");
        }

        /// <summary>
        /// Relation types limit which ticket types may stand at each end. They carry a separate
        /// label for each viewing direction, such as "caused by" from the source and "causes" from
        /// the target.
        /// </summary>
        private void CreateTableTicketRelationType()
        {
            // Unlike the other tables, CSDisplay here gets a language key,
            // lang_tables_ticketRelationType, with name for both display fields. The name and both
            // labels allow up to 2047 characters each.
            CreateTable("ticket_relation_type", "Contains ticket relation types, used to drive processing logic together with ticket relations").Legacy.SetTableNames("ticket_relation_type", "TicketRelationType").TableProperties.CSDisplay("lang_tables_ticketRelationType", "name", "name", true).TableProperties.CsDirectAccess().Legacy.PrimaryKey("id", "Primary key").Legacy.SetFieldNames("id", "TicketRelationTypeId")
            .Legacy.SetFieldNames("id", "TicketRelationTypeId")
            .AddString("name", "Multi-language name, shown in the administrative GUI", 2047)
            .AddForeignKey("source_type", "Type of ticket that can be used as source for this type of relation", "ticket_type").Legacy.SetFieldNames("source_type", "SourceType")
            .AddForeignKey("target_type", "Type of ticket that can be used as target for this type of relation", "ticket_type").Legacy.SetFieldNames("target_type", "TargetType")
            .AddString("source_label", "Multi-language name of relation when viewed from source ('caused by')", 2047).Legacy.SetFieldNames("source_label", "SourceLabel")
            .AddString("target_label", "Multi-language name of relation when viewed from target ('causes')", 2047).Legacy.SetFieldNames("target_label", "TargetLabel")
            .AddUShort("rank", "Display sort sequence for default sort order")
            .AddDateTime("registered", "Registered when", null, null, null, null, null, null, true).Legacy.SetFieldNames("reg", "Registered")
            .AddForeignKey("registered_associate_id", "Registered by whom", "associate").Legacy.SetFieldNames("reg_id", "RegisteredAssociateId")
            .AddDateTime("updated", "Last updated when", null, null, null, null, null, null, true)
            .AddForeignKey("updated_associate_id", "Last updated by whom", "associate").Legacy.SetFieldNames("update_id", "UpdatedAssociateId")
            .AddUShort("updatedCount", "Number of updates made to this record");
        }

        /// <summary>
        /// Each ticket status pairs a user-chosen name with one of the classic status values.
        /// </summary>
        private void CreateTableTicketStatus()
        {
            // status is added through the legacy AddField as a word field with default (short)1,
            // and its language lookup is lang_global_ticketStatus. Defaults are 0 for ts_rank, the
            // empty string for name, TicketStatusTimeCounter.None for time_counter (shown through
            // lang_element_none), and false for both flags.
            CreateTable("ticket_status", "This table user defined ticket status values.").Legacy.SetTableNames("ticket_status", "TicketStatus").TableProperties.CSDisplay("", "name", "name", false).TableProperties.CsDirectAccess().Legacy.PrimaryKey("id", "The primary key (auto-incremented)").Legacy.SetFieldNames("id", "TicketStatusId")
            .Legacy.SetFieldNames("id", "TicketStatusId")
            .Legacy.AddField(DictFieldType.BasicType_Word, "status", "The &apos;classic&apos; ticket status. I.e. active/closed/postponed/deleted", null, true, (short) 1, null, null, true).Legacy.CSLang(false, "", "lang_global_ticketStatus")
            .AddInt("ts_rank", "Sort order", true, 0).Legacy.SetFieldNames("ts_rank", "TsRank")
            .AddString("name", "Name of user defined ticket status", 255, true, "")
            .AddEnum<TicketStatusTimeCounter>("time_counter", "Which field in ticket we count time spent on (queue, internal, external) ", null, TicketStatusTimeCounter.None).Legacy.CSLang(true, "lang_element_none", "").Legacy.SetFieldNames("time_counter", "TimeCounter")
            .AddBool("deleted", "Whether the status is deleted (unavailable) or not", null, false)
            .AddBool("no_email_reopen", "Whether inbound emails can reopen requests with this status or not", null, false).Legacy.SetFieldNames("no_email_reopen", "NoEmailReopen");
        }
    }
}
