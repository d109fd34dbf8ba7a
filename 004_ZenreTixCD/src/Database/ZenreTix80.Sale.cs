/*
 * Defines the sale table's schema as one fluent builder chain. The chain creates the table from a
 * name and a description, then sets its legacy names, code-generation, replication, display and
 * visibility properties. Next it adds the fields in order and ends with three composite indexes.
 * Calls such as SetSearch and Legacy.SetFieldNames sit directly after the field whose name they
 * repeat or shorten, so each field's whole configuration reads as one contiguous block.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using System;
using System.Collections.Generic;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Returns nothing; its whole effect is what CreateTable and the chained calls record. When
        /// reordering or removing fields, move each field together with the SetSearch and
        /// Legacy.SetFieldNames lines that follow it. Otherwise those calls end up after a
        /// different field, and the pairing of names such as "assoc_id" with associate_id is lost.
        /// Renaming a field also means updating any AddIndex call that lists it by string, since
        /// the indexes refer to fields only by name.
        /// </summary>
        private void CreateTableSale()
        {
            // Flag arguments are combined with |. For example, replication takes Transient,
            // FromClient, ToClient and Historic together, while code generation passes None for
            // the MDO and Udef flags. String fields carry explicit sizes: 219 for heading and 49
            // for number1. Legacy.AddField declares activeLinks with an explicit
            // DictFieldType.Int16 rather than a typed Add method. Each AddIndex lists field names
            // added earlier in the chain, and the order inside each index differs. The first index
            // leads with associate_id, done and saledate. The other two lead with contact_id or
            // project_id, then saledate and associate_id.
            var sale = CreateTable(
                    name: "sale",
                    description: @"Sales  For every Sale record edited through the ZenreTix GUI, a copy of the previous version of the record will be saved in the SaleHist table. This also applies to editing done through the SaleModel COM interface, but not to editing done through the OLE DB Provider or other channels.  "
                )
                .Legacy.SetTableNames("Sale", "Sale")
                .TableProperties
                    .CodeGeneration(
                        MDOFlags.None,
                        HDBFlags.CustomTableInfo | HDBFlags.CustomRow,
                        UdefFlags.None,
                        SentryFlags.Sentry)
                .TableProperties
                    .Replication(
                        ReplicationFlags.Transient |
                        ReplicationFlags.FromClient |
                        ReplicationFlags.ToClient |
                        ReplicationFlags.Historic)
                .TableProperties.CSDisplay("", "heading", "heading", false)
                .TableProperties.HasVisibleFor() 
                .AddForeignKey(
                    name: "associate_id",
                    description: "Owning associate",
                    referencedTable: "associate",
                    required: true,
                    references_universal_table: true)
                .Legacy.SetFieldNames("assoc_id","AssociateId")
                .AddForeignKey(
                    name: "group_idx",
                    description: "Owner's group whn sale was created",
                    referencedTable: "UserGroup",
                    required: true,
                    references_universal_table: true)
                .Legacy.SetFieldNames("grp_idx","GroupIdx")
                .AddForeignKey(
                    name: "contact_id",
                    description: "Optional contact reference",
                    referencedTable: "contact",
                    required: true,
                    writableOnUpdate: true)
                .Legacy.SetFieldNames("cont_id","ContactId")
                .AddForeignKey(
                    name: "person_id",
                    description: "Optional person reference",
                    referencedTable: "person",
                    writableOnUpdate: true)
                .Legacy.SetFieldNames("pers_id","PersonId")
                .AddDateTime(
                    name: "registered",
                    description: "Registered date",
                    useTime: true)
                .Legacy.SetFieldNames("reg","Registered")
                .AddDateTime(
                    name: "saledate",
                    description: "(expected / lost / won) sales date",
                    required: true,
                    writableOnUpdate: true)
                .AddDouble(
                    name: "amount",
                    description: "Total sale amount")
                .AddForeignKey(
                    name: "probability_idx",
                    description: "Pointer to probability list value",
                    referencedTable: "Prob",
                    required: true)
                .Legacy.SetFieldNames("prob_idx","ProbabilityIdx")
                .AddForeignKey(
                    name: "appointment_id",
                    description: "For future use",
                    referencedTable: "appointment",
                    required: true)
                .Legacy.SetFieldNames("appnt_id","AppointmentId")
                .AddForeignKey(
                    name: "text_id",
                    description: "Optional long description",
                    referencedTable: "text")
                .Legacy.SetFieldNames("text_id","TextId")
                .AddForeignKey(
                    name: "project_id",
                    description: "Optional project reference",
                    referencedTable: "project",
                    required: true,
                    writableOnUpdate: true)
                .Legacy.SetFieldNames("proj_id","ProjectId")
                .AddDouble(
                    name: "earning",
                    description: "Earning on sale")
                .AddDouble(
                    name: "earning_percent",
                    description: "Earning as percent of total")
                .Legacy.SetFieldNames("earning_p","EarningPercent")
                .AddForeignKey(
                    name: "userdef_id",
                    description: "User-defined fields reference",
                    referencedTable: "udsalesmall",
                    writableOnUpdate: true)
                .SetSearch(SearchFlags.FullText)
                .Legacy.SetFieldNames("udef_id","UserdefId")
                .AddForeignKey(
                    name: "userdef2_id",
                    description: "User-defined fields reference",
                    referencedTable: "udsalelarge",
                    writableOnUpdate: true)
                .SetSearch(SearchFlags.FullText)
                .Legacy.SetFieldNames("udef2_id","Userdef2Id")
                .AddString(
                    name: "heading",
                    description: "Sale heading (short description?)",
                    size: 219,
                    writableOnUpdate: true)
                .SetSearch(SearchFlags.BeginText)
                .AddForeignKey(
                    name: "credited_id",
                    description: "Who is to be credited for the sale",
                    referencedTable: "Credited")
                .Legacy.SetFieldNames("credited_id","CreditedId")
                .AddForeignKey(
                    name: "source_id",
                    description: "Source of order",
                    referencedTable: "Source")
                .Legacy.SetFieldNames("source_id","SourceId")
                .AddForeignKey(
                    name: "reason_id",
                    description: "Why we lost it",
                    referencedTable: "Reason")
                .Legacy.SetFieldNames("reason_id","ReasonId")
                .AddForeignKey(
                    name: "comptr_id",
                    description: "Competitor",
                    referencedTable: "Comptr")
                .Legacy.SetFieldNames("comptr_id","ComptrId")
                .AddForeignKey(
                    name: "currency_id",
                    description: "Currency of sale",
                    referencedTable: "Currency")
                .Legacy.SetFieldNames("currency_id","CurrencyId")
                .AddUShort(
                    name: "probability",
                    description: "Actual probability, may differ from the one in the list")
                .AddEnum<SaleStatus>(
                    name: "status",
                    description: "Status: 1 = open, 2 = sold, 3 = lost, 4 = stalled",
                    writableOnUpdate: true)
                .AddEnum<SaleDone>(
                    name: "done",
                    description: "Done (0=don't know, 1 = No, 2=Yes)",
                    writableWherePrevious: true,
                    writableOnUpdate: true)
                .AddString(
                    name: "number1",
                    description: "Alphanumeric user field",
                    size: 49,
                    writableOnUpdate: true)
                .SetSearch(SearchFlags.BeginText)
                .Legacy.SetFieldNames("num1","Number1")
                .AddUShort(
                    name: "visibility",
                    description: "Obsolete, but still maintained denormalization of visiblefor")
                .AddUShort(
                    name: "source",
                    description: "For future integration use; source of record",
                    writableOnUpdate: true)
                .AddForeignKey(
                    name: "registered_associate_id",
                    description: "Registered by whom",
                    referencedTable: "associate",
                    required: true)
                .Legacy.SetFieldNames("reg_id","RegisteredAssociateId")
                .AddDateTime(
                    name: "updated",
                    description: "Last updated",
                    required: true,
                    useTime: true)
                .AddForeignKey(
                    name: "updated_associate_id",
                    description: "Last updated by whom",
                    referencedTable: "associate",
                    required: true)
                .Legacy.SetFieldNames("update_id","UpdatedAssociateId")
                .AddUShort(
                    name: "updatedCount",
                    description: "Number of updates made to this record",
                    required: true)
                .Legacy.AddField(
                        type: DictFieldType.Int16,
                        name: "activeLinks",
                        description: "Number of active links to documents and such")
                .AddForeignKey(
                    name: "saleType_id",
                    description: "Link to list, sale type (big sale, small sale, no-process sale, ...)",
                    referencedTable: "SaleType")
                .Legacy.SetFieldNames("saleType_id","SaleTypeId")
                .AddForeignKey(
                    name: "postitText_id",
                    description: "Paperclip text",
                    referencedTable: "text")
                .Legacy.SetFieldNames("postitText_id","PostitTextId")
                .AddForeignKey(
                    name: "reasonStalled_id",
                    description: "If the status is stalled, it should be commented here",
                    referencedTable: "ReasonStalled")
                .Legacy.SetFieldNames("reasonStalled_id","ReasonStalledId")
                .AddDateTime(
                    name: "reopenDate",
                    description: "Date the sale is to be reopened; valid only for status=stalled. Not necessarily the same as the nextDueDate.")
                .AddDateTime(
                    name: "nextDueDate",
                    description: @"Next due date, this is a denormalization of 'closest future activity date, or most recent if no future activities'. Maintained by the system, but very convenient for searching."
                    )
                .AddForeignKey(
                    name: "nddAppointment_id",
                    description: "ID, can be 0, of the appointment that \"caused\" the nextDueDate",
                    referencedTable: "appointment")
                .Legacy.SetFieldNames("nddAppointment_id","NddAppointmentId")
                .AddForeignKey(
                    name: "reasonSold_id",
                    description: "Reason why we made the sale",
                    referencedTable: "ReasonSold")
                .Legacy.SetFieldNames("reasonSold_id","ReasonSoldId")
                .AddForeignKey(
                    name: "saleTypeCat_id",
                    description: "Category of sale type, slaved from saletype",
                    referencedTable: "SaleTypeCat")
                .Legacy.SetFieldNames("saleTypeCat_id","SaleTypeCatId")
                .AddInt(
                    name: "activeErpLinks",
                    description: "The number of Erp Sync connections this record is synced with; count of the ErpExternalKey+ErpInternalKey relations"
                    )
                .AddIndex("associate_id", "done", "saledate")
                .AddIndex("contact_id", "saledate", "associate_id")
                .AddIndex("project_id", "saledate", "associate_id");
        }
    }
}
