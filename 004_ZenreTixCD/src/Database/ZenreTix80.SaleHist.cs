/*
 * Declares the "SaleHist" table schema in a dictionary step, using a single fluent builder chain
 * started by CreateTable. The table's own description string presents it as a mirror of the Sale
 * table that receives each earlier version of an edited sale. Most columns are added with
 * AddForeignKey, AddDateTime, AddDouble, AddString, AddUShort, AddEnum or AddField. Most of them
 * are followed by a Legacy.SetFieldNames call that gives a short underscore spelling and a
 * PascalCase spelling. The method lives in a partial class, so the rest of ZenreTix80 comes from
 * its other files.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1;
using ZenreTix.CD.DSL.V1.StepModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Returns nothing. Its whole effect comes from the CreateTable call and the calls chained
        /// onto it. The chain ends in a bare semicolon, so the final builder value is discarded and
        /// the table definition only exists inside whatever CreateTable registers. Columns are
        /// declared in one fixed sequence, and each Legacy.SetFieldNames sits right after the field
        /// whose names it sets. Moving a field therefore means moving its SetFieldNames line with
        /// it.
        /// </summary>
        private void CreateTableSaleHist()
        {

            // Code generation turns on three HDBFlags, DoCreate, DoGenerationCreate and DoDelete,
            // combined with bitwise OR. The MDO, Udef and Sentry flag groups stay None.
            // Replication combines four sync flags the same way: explicit, external, customer
            // center and web service. Foreign keys name their target table as a string, and those
            // names must match tables defined elsewhere. Three columns point at "associate":
            // owner, registered by and updated by. Both "text_id" and "postitText_id" point at
            // "text". The "status" and "done" columns store the SaleStatus and SaleDone enums, and
            // the description of "done" gives its codes as 0, 1 and 2. String columns carry
            // explicit lengths, 219 for heading and 49 for number1. The trailing null and true
            // arguments are positional options whose meaning is set by the builder methods.
            CreateTable("SaleHist", "Mirror image of the Sale table, providing a full transaction history. Every time you edit a sale, the previous record of the sale is moved here. ")
                .TableProperties.CodeGeneration(
                    MDOFlags.None,
                    HDBFlags.DoCreate | HDBFlags.DoGenerationCreate | HDBFlags.DoDelete,
                    UdefFlags.None,
                    SentryFlags.None)
                .TableProperties.Replication(
                    ReplicationFlags.SyncExplicit | ReplicationFlags.SyncExternal | ReplicationFlags.SyncCustomerCenter | ReplicationFlags.SyncWebService)
                .Legacy.PrimaryKey("salehist_id", "Primary key")
                .Legacy.SetFieldNames("id", "SalehistId")
                .Legacy.SetFieldNames("id", "SalehistId")
                .AddForeignKey("sale_id", "The sale", "sale", true, null, false, null, true)
                    .Legacy.SetFieldNames("sale_id", "SaleId")
                .AddForeignKey("associate_id", "Owning associate", "associate", true, null, null, true)
                    .Legacy.SetFieldNames("assoc_id", "AssociateId")
                .AddForeignKey("group_idx", "Owner's group whn sale was created", "UserGroup", true, null, null, true)
                    .Legacy.SetFieldNames("grp_idx", "GroupIdx")
                .AddForeignKey("contact_id", "Optional contact reference", "contact", true, null, null, null, true)
                    .Legacy.SetFieldNames("cont_id", "ContactId")
                .AddForeignKey("person_id", "Optional person reference", "person", null, null, null, null, true)
                    .Legacy.SetFieldNames("pers_id", "PersonId")
                .AddDateTime("registered", "Registered date", null, null, null, null, null, null, true)
                    .Legacy.SetFieldNames("reg", "Registered")
                .AddDateTime("saledate", "(expected | lost | won) sales date", true, null, null, null, true)
                .AddDouble("amount", "Total sale amount")
                .AddForeignKey("probability_idx", "Pointer to probability list value", "Prob", true)
                    .Legacy.SetFieldNames("prob_idx", "ProbabilityIdx")
                .AddForeignKey("appointment_id", "For future use", "appointment", true)
                    .Legacy.SetFieldNames("appnt_id", "AppointmentId")
                .AddForeignKey("text_id", "Optional long description", "text")
                    .Legacy.SetFieldNames("text_id", "TextId")
                .AddForeignKey("project_id", "Optional project reference", "project", true, null, null, null, true)
                    .Legacy.SetFieldNames("proj_id", "ProjectId")
                .AddDouble("earning", "Earning on sale")
                .AddDouble("earning_percent", "Earning as percent of total")
                    .Legacy.SetFieldNames("earning_p", "EarningPercent")

                .AddForeignKey("userdef_id", "User-defined fields reference", "udsalesmall", null, null, null, null, true)
                    .Legacy.SetFieldNames("udef_id", "UserdefId")
                .AddForeignKey("userdef2_id", "User-defined fields reference", "udsalelarge", null, null, null, null, true)
                    .Legacy.SetFieldNames("udef2_id", "Userdef2Id")
                .AddString("heading", "Sale heading (short description?)", 219, null, null, null, null, true)
                .AddForeignKey("credited_id", "Who is to be credited for the sale", "Credited")
                    .Legacy.SetFieldNames("credited_id", "CreditedId")
                .AddForeignKey("source_id", "Source of order", "Source")
                    .Legacy.SetFieldNames("source_id", "SourceId")
                .AddForeignKey("reason_id", "Why we lost it", "Reason")
                    .Legacy.SetFieldNames("reason_id", "ReasonId")
                .AddForeignKey("comptr_id", "Competitor", "Comptr")
                    .Legacy.SetFieldNames("comptr_id", "ComptrId")
                .AddForeignKey("currency_id", "Currency of sale", "Currency")
                    .Legacy.SetFieldNames("currency_id", "CurrencyId")
                .AddUShort("probability", "Actual probability, may differ from the one in the list")
                .AddEnum<SaleStatus>("status", "Status (open, closed, lost)", null, null, null, null, true)
                .AddEnum<SaleDone>("done", "Done (0=don't know, 1 = No, 2=Yes)", null, null, null, true, true)
                .AddString("number1", "Alphanumeric user field", 49, null, null, null, null, true)
                    .Legacy.SetFieldNames("num1", "Number1")
                .AddUShort("visibility", "Obsolete, but still maintained denormalization of visiblefor")
                .AddUShort("source", "For future integration use; source of record", null, null, null, null, true)
                .AddForeignKey("registered_associate_id", "Registered by whom", "associate", true)
                    .Legacy.SetFieldNames("reg_id", "RegisteredAssociateId")
                .AddDateTime("updated", "Last updated", true, null, null, null, null, null, true)
                .AddForeignKey("updated_associate_id", "Last updated by whom", "associate", true)
                    .Legacy.SetFieldNames("update_id", "UpdatedAssociateId")
                .AddUShort("updatedCount", "Number of updates made to this record", true)
                    .Legacy
                .AddField(DictFieldType.Integer, "activeLinks", "Number of active links to documents and such")
                .AddForeignKey("saleType_id", "Link to list, sale type (big sale, small sale, no-process sale, ...)", "SaleType")
                    .Legacy.SetFieldNames("saleType_id", "SaleTypeId")
                .AddForeignKey("postitText_id", "Paperclip text", "text")
                    .Legacy.SetFieldNames("postitText_id", "PostitTextId")
                .AddForeignKey("reasonStalled_id", "If the status is stalled, it should be commented here", "ReasonStalled")
                    .Legacy.SetFieldNames("reasonStalled_id", "ReasonStalledId")
                .AddDateTime("reopenDate", "Date the sale is to be reopened; valid only for status=stalled. Not necessarily the same as the nextDueDate.")
                .AddDateTime("nextDueDate", "Next due date, this is a denormalization of 'closest future activity date, or most recent if no future activities'. Maintained by the system, but very convenient for searching.")
                .AddForeignKey("nddAppointment_id", "ID, can be 0, of the appointment that \"caused\" the nextDueDate", "appointment")
                    .Legacy.SetFieldNames("nddAppointment_id", "NddAppointmentId")
                .AddForeignKey("reasonSold_id", "Reason why we made the sale", "ReasonSold")
                    .Legacy.SetFieldNames("reasonSold_id", "ReasonSoldId")
                .AddForeignKey("saleTypeCat_id", "Category of sale type, slaved from saletype", "SaleTypeCat")
                    .Legacy.SetFieldNames("saleTypeCat_id", "SaleTypeCatId")
                ;
        }
    }
}
