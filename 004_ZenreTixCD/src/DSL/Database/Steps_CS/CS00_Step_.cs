/*
 * Dictionary steps for the "CS" module: some change the table model in Structure, others migrate
 * existing data in CustomPriming. Steps 4 to 6 mark integer columns of ticket, ticket_priority,
 * ej_category and ej_message as enum-typed. They do this by calling a non-public
 * InternalMarkAsEnum method through reflection on the modifier that ModifyTable returns. Later
 * steps add fields and tables, then prime data with SQL templates. In those templates,
 * {table.field} names a column and {@name} is a parameter filled from a member of the object
 * passed to ExecuteSql.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using ZenreTix.CD.Database;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.Implementation;
using ZenreTix.CD.DSL.Implementation.Consistency;
using ZenreTix.CD.DSL.V1;
using ZenreTix.CD.DSL.V1.DatabaseModel;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_CS
{
    [Dictionary("CS", 4, ReleaseState.ReleaseCandidate)]
    public class CS_04_EnumTypes : DictionaryStep
    {
        public override void Structure()
        {
            ITableModifier ticket_status = ModifyTable("ticket_status");
            // GetMethod with NonPublic | Instance looks up a non-public instance method on the
            // modifier's runtime type and returns null if there is none. The MethodInfo found here
            // is reused for ticket_priority and ej_category, so those modifiers must share this
            // concrete type; otherwise Invoke throws TargetException.
            MethodInfo markasenum = ticket_status.GetType().GetMethod("InternalMarkAsEnum", BindingFlags.NonPublic | BindingFlags.Instance);
            // Each argument array holds a column name, the enum type for that column, and either a
            // member of that enum or null, as the calls below show.
            markasenum.Invoke(ticket_status, new object[] { "status", typeof(TicketBaseStatus), TicketBaseStatus.Active});

            ITableModifier ticket_priority = ModifyTable("ticket_priority");
            markasenum.Invoke(ticket_priority, new object[] { "status", typeof(TicketPriorityStatus), null });
            markasenum.Invoke(ticket_priority, new object[] { "flags", typeof(TicketPriorityFlags), null });
            markasenum.Invoke(ticket_priority, new object[] { "ticket_read", typeof(TicketPriorityEscalateEvent), null });
            markasenum.Invoke(ticket_priority, new object[] { "changed_owner", typeof(TicketPriorityEscalateEvent), null });
            markasenum.Invoke(ticket_priority, new object[] { "ticket_newinfo", typeof(TicketPriorityEscalateEvent), null });
            markasenum.Invoke(ticket_priority, new object[] { "ticket_closed", typeof(TicketPriorityEscalateEvent), null });
            markasenum.Invoke(ticket_priority, new object[] { "ticket_changed_priority", typeof(TicketPriorityEscalateEvent), null });
            // ticket_new is the only escalation-event column given
            // TicketPriorityEscalateEvent.None; the other five get null.
            markasenum.Invoke(ticket_priority, new object[] { "ticket_new", typeof(TicketPriorityEscalateEvent), TicketPriorityEscalateEvent.None });

            ITableModifier ej_category = ModifyTable("ej_category");
            markasenum.Invoke(ej_category, new object[] { "delegate_method", typeof(TicketCategoryDelegateMethod), null });
            markasenum.Invoke(ej_category, new object[] { "closing_status", typeof(TicketCategoryClosingStatus), null });
            markasenum.Invoke(ej_category, new object[] { "msg_closing_status", typeof(TicketCategoryClosingStatus), null });
            markasenum.Invoke(ej_category, new object[] { "flags", typeof(TicketCategoryFlags), null });
        }
    }

    [Dictionary("CS", 5, ReleaseState.ReleaseCandidate)]
    public class CS_05_TicketEnumTypes : DictionaryStep
    {
        public override void Structure()
        {
            ITableModifier ticket = ModifyTable("ticket");
            MethodInfo markasenum = ticket.GetType().GetMethod("InternalMarkAsEnum", BindingFlags.NonPublic | BindingFlags.Instance);
            markasenum.Invoke(ticket, new object[] { "status", typeof(TicketBaseStatus), TicketBaseStatus.Active});
            markasenum.Invoke(ticket, new object[] { "slevel", typeof(TicketSecurityLevel), null });
            markasenum.Invoke(ticket, new object[] { "origin", typeof(TicketOrigin), TicketOrigin.Unknown});
            markasenum.Invoke(ticket, new object[] { "read_status", typeof(TicketReadStatus), TicketReadStatus.Red });

            ITableModifier ticket_status = ModifyTable("ticket_status");
            // This repeats the ticket_status call from CS_04 with the same arguments, reusing the
            // MethodInfo taken from the ticket modifier.
            markasenum.Invoke(ticket_status, new object[] { "status", typeof(TicketBaseStatus), TicketBaseStatus.Active });
        }
    }

    [Dictionary("CS", 6, ReleaseState.ReleaseCandidate)]
    public class CS_06_TicketMessageEnumTypes : DictionaryStep
    {
        public override void Structure()
        {
            ITableModifier ej_message = ModifyTable("ej_message");
            MethodInfo markasenum = ej_message.GetType().GetMethod("InternalMarkAsEnum", BindingFlags.NonPublic | BindingFlags.Instance);
            markasenum.Invoke(ej_message, new object[] { "slevel", typeof(TicketSecurityLevel), null });
            markasenum.Invoke(ej_message, new object[] { "type", typeof(TicketMessageType), null });
            markasenum.Invoke(ej_message, new object[] { "message_category", typeof(TicketMessageCategory), TicketMessageCategory.Message });
        }
    }

    [Dictionary("CS", 8, ReleaseState.ReleaseCandidate)]
    public class CS_08_Tags : DictionaryStep
    {
        public override string StepDocumentationMD()
        {
            return "Add a ForeignKeyArray field to the ticket table as the first entity to use Tags; and add a contact_id to start off that project";
        }

        public override void Structure()
        {
            // The modifier methods chain, so both the tags array foreign key (to Tags) and the
            // contact_id foreign key (to contact) land on the same table.
            ModifyTable("Ticket")
                .AddForeignKeyArray("tags", "Array of references to the Tags records", "Tags")
                .AddForeignKey("contact_id", "The company of the person in the cust_id field, if that person belongs to a company", "contact");
        }
    }


    /// <summary>
    /// Move phone from ticket.SMS to person.phone. This allows customers to use the mobile apps to receive messages
    /// as push notifications.
    /// </summary>
    [Dictionary("CS", 9, ReleaseState.ReleaseCandidate)]
    class CS_09_PhoneTransfer : DictionaryStep
    {
        public override string StepDocumentationMD()
        {
            return "Transfer mobile phone from ticket to person if no phone on person";
        }

        /// <summary>
        /// Holds the values for one phone insert. The insert's parameters are named after the
        /// lowercased physical field names of phone, so these member names follow those field
        /// names.
        /// </summary>
        class PhoneData
        {
            internal int phone_id;
            internal int owner_id;
            internal string phone;
            internal int registered_associate_id;
            internal int updated_associate_id;
            internal short ptype_idx = 16389;     // Service SMS
            internal short rank = 1;
            internal short updatedcount;
            internal string description = "Service SMS";
            internal string searchphonenumber;
            internal DateTime registered = DateTime.UtcNow;
            internal DateTime updated = new DateTime(1760, 1, 1);
            internal DateTime validfrom = new DateTime(1760, 1, 1);
            internal DateTime validto = new DateTime(1760, 1, 1);
        }

        public override void CustomPriming()
        {
            // Returns sms and person_id for each ejuser linked to an associate whose person has no
            // phone row with this ptype_idx. Because the filter uses the same value as
            // PhoneData.ptype_idx, rows inserted here are excluded on a later run. A NULL sms
            // fails the != '' test in SQL and is skipped. A person reached through several ejuser
            // rows appears once per row and gets one insert for each.
            string sql = @"
select u.sms, a.person_id
from {EJUSER} u
inner join {ASSOCIATE} a on a.{associate.ejuserId} = u.{ejuser.id}
left outer join {PHONE} p on p.{phone.owner_id} = a.{associate.person_id} and p.{phone.ptype_idx} = 16389
where p.{phone.phone_id} is null and u.{ejuser.sms} != ''
";
            DataTable table = ExecuteSelect(sql);

            // First throws InvalidOperationException if the model has no table named phone; the
            // match ignores case.
            TableModel phone = Model.Tables.Where(t => StringComparer.OrdinalIgnoreCase.Equals(t.Name, "phone")).First();

            // The column list and the parameter list are built from the same PhysicalFields
            // sequence, so they stay in matching order. For example, a field Owner_Id yields
            // "{phone.Owner_Id}" in the first list and "{@owner_id}" in the second.
            sql = "insert into {phone} (" +
                string.Join(", ", phone.PhysicalFields.Select(f => "{phone." + f.Name + "}")) + ") values (" +
                string.Join(", ", phone.PhysicalFields.Select(f => "{@" + f.Name.ToLowerInvariant() + "}")) + ")";

            // A single PhoneData is reused for every row. Only the id, owner, phone and search
            // number change per row, so all inserted rows share one registered timestamp.
            PhoneData data = new PhoneData();
            // odbc doesn't support milliseconds
            data.registered = data.registered.AddMilliseconds(-data.registered.Millisecond);

            foreach (DataRow row in table.Rows)
            {
                // A new id is taken from the phone sequence for each row before the insert.
                data.phone_id = GetNextId(phone.Name);
                // ItemArray positions follow the select list: index 1 is person_id and index 0 is
                // sms.
                data.owner_id = Convert.ToInt32(row.ItemArray[1]);
                data.phone = Convert.ToString(row.ItemArray[0]);
                // Keeps only the digits, then drops leading zeros. "+47 0012 34" gives "47001234",
                // and "0047 123" gives "47123".
                data.searchphonenumber = string.Join("", data.phone.Where(d => char.IsDigit(d))).TrimStart('0');

                ExecuteSql(sql, data);
                Logger.LogInformation("SMS Notification", $"Added {data.phone} for person {data.owner_id} from ejuser SMS");
            }
        }
    }


    [Dictionary("CS", 10, ReleaseState.ReleaseCandidate)]
    public class CS_10_ContactId_AssociateId : DictionaryStep
    {
        public override string StepDocumentationMD()
        {
            return @"Set ticket.contact_id to be consistent with ticket.cust_id.contact_id; and copy the person classifiers (associate_id, group_id, business_idx, category_idx) from contact to person unless person.contact_id = 0";
        }

        /// <summary>
        /// Holds the last text passed to SetProgress; it is null until the copy helper reports.
        /// </summary>
        public string ProgressText { get; set; }

        public override void CustomPriming()
        {
            // Copies the customer person's contact_id into each ticket whose cust_id matches a
            // person and whose contact_id is null or different. Tickets with no matching person
            // are left untouched. If the person's contact_id is NULL, the != test is not true, so
            // that ticket is not updated.
            ExecuteSql(@"
update {ticket}
set {ticket.contact_id} = 
	(select p.{p.contact_id} from {person} p 
	where p.{p.person_id} = {ticket}.{ticket.cust_id})
where cust_id in 
	(select p2.{p2.person_id} from {person} p2
	where p2.{p2.person_id} = {ticket}.{ticket.cust_id}
	and ({ticket}.{ticket.contact_id} is null or {ticket}.{ticket.contact_id} != p2.{p2.contact_id}))
");

            // The helper receives this step's SQL execution, query, logging and progress callbacks
            // as delegates; progress text it reports ends up in ProgressText.
            ContactToPersonClassificationCopy copyWork = new ContactToPersonClassificationCopy(ExecuteSql, ExecuteSelect, Logger, SetProgress);
            copyWork.OnlyCopyClassifisers();
        }

        void SetProgress(string text)
        {
            ProgressText = text;
        }
    }


    [Dictionary("CS", 11, ReleaseState.ReleaseCandidate)]
    public class CS_11_SListElement_Flags : DictionaryStep
    {
        public override string StepDocumentationMD()
        {
            return @"Add flags to s_list_element table.";
        }

        public override void Structure()
        {
            // The third argument, true, is passed to AddEnum as it stands, alongside the column
            // name and its description.
            ModifyTable("s_list_element")
               .AddEnum<ElementStatus>("status", "Status for the statical list element", true);
        }
    }

    [Dictionary("CS", 12, ReleaseState.ReleaseCandidate)]
    public class CS_12_attachment_location : DictionaryStep
    {
        public override string StepDocumentationMD()
        {
            return @"Create new table, attachment_location, to be able to store attachments in multiple locations";
        }

        public override void Structure()
        {
            // Each location stores a path of up to 4000 characters, plus the registered/updated
            // columns that AddRegisteredUpdated adds.
            CreateTable("attachment_location", "A location for storing attachments")
                .AddString("path", "The path for this location", 4000)
                .AddRegisteredUpdated();

            ModifyTable("attachment")
                .AddForeignKey("attachment_location_id", "The id of the attachment_location this attachment is stored in", "attachment_location"); // NOT required
        }

        public override void CustomPriming()
        {
            // We will not create a new entry if there are no rows in config table because the attachment-table migration
            // will fail anyway if that is the case.
            DataTable table = ExecuteSelect("SELECT {config.attachment_path} FROM {config} where {config.id} = 1");
            if(table.Rows.Count == 0)
            {
                return;
            }

            // Only config row 1 is read. Convert.ToString turns a DBNull path into an empty
            // string, so a NULL attachment_path still creates a location.
            string path = Convert.ToString(table.Rows[0].ItemArray[0]);
            // Exactly one location row is created, and its id comes from the attachment_location
            // sequence.
            int attachmentLocationId = GetNextId("attachment_location");
            ExecuteSql(
                @"insert into {attachment_location} " +
                    "({attachment_location.attachment_location_id}, {attachment_location.path}, {attachment_location.Registered}, {attachment_location.Registered_Associate_Id}, {attachment_location.Updated}, {attachment_location.Updated_Associate_Id}, {attachment_location.UpdatedCount})" +
                "values ({@attachmentLocationId}, {@path}, {@Registered}, {@RegisteredAssociateId}, {@Updated}, {@UpdatedAssociateId}, {@UpdatedCount})",
                new { attachmentLocationId, path, Registered = DateTime.UtcNow, RegisteredAssociateId = 0, Updated = DateTime.UtcNow, UpdatedAssociateId = 0, UpdatedCount = 0 }
            );
            // The update has no WHERE clause, so every attachment row, old or new, points at the
            // single location just inserted.
            ExecuteSql(
                @"update {attachment} set {attachment.attachment_location_id} = {@attachmentLocationId}",
                new { attachmentLocationId }
            );
        }
    }


    [Dictionary("CS", 13, ReleaseState.ReleaseCandidate)]
    public class CS_13_PasswordRules : DictionaryStep
    {
        public override string StepDocumentationMD()
        {
            return @"Create and enable password rules if they have not been changed from the default";
        }

        /// <summary>
        /// Row id 1 and row id 2 are looked at separately. If id 1 is missing, it is inserted with
        /// min_characters 1. If id 2 is missing, it is inserted with 8/0/1/1/0. If id 2 exists and
        /// all five minimums are 0, useDefaultForUser stays true. For example, an id 2 row with
        /// min_characters 6 stops EnableCustomerPwAndSetDefaults. A missing id 2 leaves
        /// useDefaultForUser true, so the defaults are written again after the insert.
        /// </summary>
        public override void CustomPriming()
        {
            // Create any of the default PW rules if they are not there
            bool createCustomer = true;
            bool createUser = true;
            bool useDefaultForUser = true;

            DataTable table = ExecuteSelect("SELECT {password_rules.id}, {password_rules.min_characters}, {password_rules.min_numbers}, {password_rules.min_lowercase}, {password_rules.min_uppercase}, {password_rules.min_special} FROM {password_rules} order by {password_rules.id}");
            foreach (DataRow r in table.Rows)
            {
                int id = Convert.ToInt32(r[0]);
                if(id == 1)
                {
                    createCustomer = false;
                }
                else if (id == 2)
                {
                    createUser = false;
                    int min_characters = Convert.ToInt32(r[1]);
                    int min_numbers = Convert.ToInt32(r[2]);
                    int min_lowercase = Convert.ToInt32(r[3]);
                    int min_uppercase = Convert.ToInt32(r[4]);
                    int min_special = Convert.ToInt32(r[5]);
                    // Any nonzero minimum on id 2 marks the rules as already changed, so they are
                    // kept.
                    if (min_characters != 0 || min_numbers != 0 || min_lowercase != 0 || min_uppercase != 0 || min_special != 0)
                    {
                        useDefaultForUser = false;
                    }
                }
            }

            if(createCustomer)
            {
                ExecuteSql(@"INSERT into {password_rules} ({password_rules.id}, {password_rules.flags}, {password_rules.min_characters}, {password_rules.min_numbers}, {password_rules.min_lowercase}, {password_rules.min_uppercase}, {password_rules.min_special})" +
                    "VALUES (1, 0, 1, 0, 0, 0, 0)");
            }
            if(createUser)
            {
                ExecuteSql(@"INSERT into {password_rules} ({password_rules.id}, {password_rules.flags}, {password_rules.min_characters}, {password_rules.min_numbers}, {password_rules.min_lowercase}, {password_rules.min_uppercase}, {password_rules.min_special})" +
                    "VALUES (2, 0, 8, 0, 1, 1, 0)");
            }

            if(useDefaultForUser)
            {
                EnableCustomerPwAndSetDefaults();
            }

            // Rows above id 2 are removed, and the sequence is reset so the next generated
            // password_rules id is 3, right after the two kept rows.
            ExecuteSql("DELETE FROM {password_rules} WHERE {password_rules.id} > 2");
            ExecuteSql("UPDATE {sequence} SET {sequence.next_id} = 3 WHERE {sequence.TableName} = 'PASSWORD_RULES'");
        }

        private void EnableCustomerPwAndSetDefaults()
        {
            // If config row 1 does not exist, this returns before both updates, so neither the
            // flag nor the id 2 minimums are changed.
            DataTable table = ExecuteSelect("SELECT {config.flags} FROM {config} where {config.id} = 1");
            if (table.Rows.Count == 0)
            {
                return;
            }
            // OR-ing keeps the other bits: flags 0x0001 becomes 0x4001, and a value that already
            // has the bit is unchanged.
            int flags = Convert.ToInt32(table.Rows[0][0]);
            flags = flags | 0x4000; //CtaCfgFlags.PasswordsExpires = 0x00004000,
            // This UPDATE has no WHERE clause, so the value built from row 1 is written to every
            // config row.
            ExecuteSql("UPDATE {config} SET {config.flags} = {@flags}", new { flags });

            //Set recommended password settings on customer, but only if customer settings has not been changed by the admin
            ExecuteSql("UPDATE {password_rules} SET {password_rules.min_characters} = 8, {password_rules.min_lowercase} = 1, {password_rules.min_uppercase} = 1 WHERE {password_rules.id} = 2");
        }
    }
}
