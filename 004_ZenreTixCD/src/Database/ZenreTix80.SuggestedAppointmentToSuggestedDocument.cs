/*
 * Declares two database tables for the version 8.0 model step: one holds suggested appointments
 * and one holds suggested documents that a Sale Guide or Project Guide can offer. Each method
 * builds its table in a single fluent chain that starts with the inherited CreateTable, then sets
 * upload replication, the legacy primary key and the columns in turn. Both tables share the same
 * leading columns (name, rank, tooltip, deleted flag, two anchor links) and the same trailing
 * audit columns. They differ only in the type-specific fields between those groups. Each
 * Legacy.SetFieldNames call sits directly after the key or column whose older field names it
 * records.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using System;

namespace ZenreTix.CD.Database
{
    /// <summary>
    /// Version 8.0 Model changes
    /// </summary>
    public partial class ZenreTix80 : DictionaryStep
    {

        /// <summary>
        /// Builds the SuggestedAppointment table. Besides the shared columns, it links to a Task
        /// that gives the appointment type and carries scheduling defaults. These are daysFuture,
        /// an offset in days, and duration in minutes, both unsigned shorts. It also has
        /// autoSuggest, a text body of up to 2047 characters, and the flags isMilestone and
        /// assignToMember, whose descriptions refer to projects.
        /// </summary>
        void CreateTableSuggestedAppointment()
        {
            // Both anchor foreign keys pass true as their eighth argument. The rule that only one
            // anchor is set at a time appears only in their description strings, and nothing in
            // this chain enforces it.
            CreateTable("SuggestedAppointment", "Defines a suggested appointment for use in a Sale Guide or Project Guide", false, false, null)
                .TableProperties.Replication(ReplicationFlags.Upload)
                .Legacy.PrimaryKey("SuggestedAppointment_id", "Primary key")
                .Legacy.SetFieldNames("id", "SuggestedAppointmentId")

                .AddString("name", "Item name, visible in Guide", 239, true, null, null, null, true, null)
                .AddUShort("rank", "Rank, controls rank of non-instantiated items in Guide", null, null, null, null, null, null)
                .AddString("tooltip", "Tooltip / description", 254, null, null, null, null, null, null)
                .AddUShort("deleted", "0 -> record is active 1 -> record is 'deleted' and should not be shown in lists", null, null, null, null, null, null)

                .AddForeignKey("saleTypeStageLinkId", "Link to saleTypeStageLink, the anchor for sale guide items. Either this OR projectAnchorId should be set, not both at the same time.", "SaleTypeStageLink", null, null, null, null, true, null)
                .AddForeignKey("projectTypeStatusLinkId", "Link to projectTypeStatusLink, the anchor for project guide items. Either this OR saleAnchorId should be set, not both at the same time.", "ProjectTypeStatusLink", null, null, null, null, true, null)

                .AddForeignKey("task_id", "Type of the suggested appointment", "Task", null, null, null, null, null, null)
                    .Legacy.SetFieldNames("task_id", "TaskId")

                .AddUShort("daysFuture", "How many days into the future the appointment should be scheduled", null, null, null, null, null, null)
                .AddUShort("duration", "Duration in minutes of suggested appointment", null, null, null, null, null, null)
                .AddBool("autoSuggest", "Should this appointment be auto-suggested", null, null, null, null, null, null)
                .AddString("text", "The suggested text of the new appointment", 2047, null, null, null, null, null, null)
                .AddDateTime("registered", "Registered when", true, null, null, null, null, null, true)
                    .Legacy.SetFieldNames("reg", "Registered")
                .AddForeignKey("registered_associate_id", "Registered by whom", "associate", true, null, null, null, null, null)
                    .Legacy.SetFieldNames("reg_id", "RegisteredAssociateId")
                .AddDateTime("updated", "Last updated when", true, null, null, null, null, null, true)
                .AddForeignKey("updated_associate_id", "Last updated by whom", "associate", true, null, null, null, null, null)
                    .Legacy.SetFieldNames("update_id", "UpdatedAssociateId")
                .AddUShort("updatedCount", "Number of updates made to this record", true, null, null, null, null, null)
                .AddBool("isMilestone", "Is this kind of appointment a milestone in a project", null, null, null, null, null, null)
                .AddBool("assignToMember", "Should generated appointment be assigned to a project member?", null, null, null, null, null, null);

        }

        /// <summary>
        /// Builds the SuggestedDocument table with the same shared and audit columns as
        /// SuggestedAppointment. Its own fields are a DocTmpl link that gives the document type, a
        /// suggested header of up to 219 characters and a suggested our reference of up to 99.
        /// </summary>
        void CreateTableSuggestedDocument()
        {
            // As in the appointment table, the audit columns registered, registered_associate_id,
            // updated, updated_associate_id and updatedCount pass true as their fourth argument.
            // Legacy names are recorded for registered and both associate links, but not for
            // updated or updatedCount.
            CreateTable("SuggestedDocument", "Unique owner of a set of licensed modules", false, false, null)
                .TableProperties.Replication(ReplicationFlags.Upload)
                .Legacy.PrimaryKey("SuggestedDocument_id", "Primary key")
                .Legacy.SetFieldNames("id", "SuggestedDocumentId")

                .AddString("name", "Item name, visible in Guide", 239, true, null, null, null, true, null)
                .AddUShort("rank", "Rank, controls rank of non-instantiated items in Guide", null, null, null, null, null, null)
                .AddString("tooltip", "Tooltip / description", 254, null, null, null, null, null, null)
                .AddUShort("deleted", "0 -> record is active 1 -> record is 'deleted' and should not be shown in lists", null, null, null, null, null, null)

                .AddForeignKey("saleTypeStageLinkId", "Link to saleTypeStageLink, the anchor for sale guide items. Either this OR projectAnchorId should be set, not both at the same time.", "SaleTypeStageLink", null, null, null, null, true, null)
                .AddForeignKey("projectTypeStatusLinkId", "Link to projectTypeStatusLink, the anchor for project guide items. Either this OR saleAnchorId should be set, not both at the same time.", "ProjectTypeStatusLink", null, null, null, null, true, null)

                .AddForeignKey("doctmpl_id", "Type of the suggested document", "DocTmpl", null, null, null, null, null, null)
                    .Legacy.SetFieldNames("doctmpl_id", "DocTmplId")

                .AddString("header", "Suggested 'header'", 219, null, null, null, null, null, null)
                .AddString("our_ref", "Suggested 'our reference'", 99, null, null, null, null, null, null)
                    .Legacy.SetFieldNames("our_ref", "OurRef")
                .AddDateTime("registered", "Registered when", true, null, null, null, null, null, true)
                    .Legacy.SetFieldNames("reg", "Registered")
                .AddForeignKey("registered_associate_id", "Registered by whom", "associate", true, null, null, null, null, null)
                    .Legacy.SetFieldNames("reg_id", "RegisteredAssociateId")
                .AddDateTime("updated", "Last updated when", true, null, null, null, null, null, true)
                .AddForeignKey("updated_associate_id", "Last updated by whom", "associate", true, null, null, null, null, null)
                    .Legacy.SetFieldNames("update_id", "UpdatedAssociateId")
                .AddUShort("updatedCount", "Number of updates made to this record", true, null, null, null, null, null);
        }
    }
}
