/*
 * Defines dictionary tables for three reason lists (Reason links, ReasonSold, ReasonStalled),
 * their user-group and heading link tables, a recurrence rule table and a red letter day table.
 * Each private method builds one table by calling CreateTable and chaining builder calls on its
 * result. A chain can set legacy table names, code generation and replication flags, a primary
 * key, fields, foreign keys and the registered/updated columns. Each Legacy.SetFieldNames call
 * sits right after the field or key whose older names it records. Moving a call in the chain can
 * therefore attach legacy names to the wrong field.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Builds a link table that pairs a Reason row with a UserGroup row. Both foreign keys are
        /// passed isMandatory: true, so neither end of a link may be left empty.
        /// </summary>
        private void CreateTableReasonGroupLink()
        {
            // The legacy table names come as a short and a long form. The other link tables follow
            // the same pattern, with GL for group links and HL for heading links.
            CreateTable("ReasonGroupLink", "User group link table for Reason, for MDO item hiding", false, false)
                // Legacy
                .Legacy.SetTableNames("ReasonGL", "ReasonGroupLink")
                .TableProperties.CodeGeneration(MDOFlags.ADM | MDOFlags.Cacheable, HDBFlags.ADM | HDBFlags.Cacheable | HDBFlags.Replacable)
                .TableProperties.Replication(ReplicationFlags.AddMigrated | ReplicationFlags.AddUpdated | ReplicationFlags.Read)
                .Legacy.PrimaryKey("reasongrouplink_id", "Primary key")
                
                // Legacy
                .Legacy.SetFieldNames("id", "ReasongrouplinkId")
                
                // Legacy
                .Legacy.SetFieldNames("id", "ReasongrouplinkId")
                .AddForeignKey("reason_id", "Link to Reason list table", "Reason", isMandatory: true, isMultifield: true)
                
                // Legacy
                .Legacy.SetFieldNames("reason_id", "ReasonId")
                .AddForeignKey("group_id", "Link to Group table", "UserGroup", isMandatory: true, isMultifield: true)
                
                // Legacy
                .Legacy.SetFieldNames("group_id", "GroupId")
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Mirrors CreateTableReasonGroupLink step for step, with heading_id pointing at Heading
        /// instead of group_id at UserGroup. The two chains are separate, so changing flags or
        /// replication in one leaves the other as it was.
        /// </summary>
        private void CreateTableReasonHeadingLink()
        {
            // MDO code generation gets ADM and Cacheable, and the HDB side also adds Replacable.
            // Replication adds migrated and updated rows and is Read, the same as the group link
            // tables.
            CreateTable("ReasonHeadingLink", "Heading link table for Reason, for MDO headers", false, false)
                // Legacy
                .Legacy.SetTableNames("ReasonHL", "ReasonHeadingLink")
                .TableProperties.CodeGeneration(MDOFlags.ADM | MDOFlags.Cacheable, HDBFlags.ADM | HDBFlags.Cacheable | HDBFlags.Replacable)
                .TableProperties.Replication(ReplicationFlags.AddMigrated | ReplicationFlags.AddUpdated | ReplicationFlags.Read)
                .Legacy.PrimaryKey("reasonheadinglink_id", "Primary key")
                
                // Legacy
                .Legacy.SetFieldNames("id", "ReasonheadinglinkId")
                
                // Legacy
                .Legacy.SetFieldNames("id", "ReasonheadinglinkId")
                .AddForeignKey("reason_id", "Link to Reason list table", "Reason", isMandatory: true, isMultifield: true)
                
                // Legacy
                .Legacy.SetFieldNames("reason_id", "ReasonId")
                .AddForeignKey("heading_id", "Link to Heading table", "Heading", isMandatory: true, isMultifield: true)
                
                // Legacy
                .Legacy.SetFieldNames("heading_id", "HeadingId")
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// ReasonSold is the target of the ReasonSold link tables. Its table name must stay equal
        /// to the "ReasonSold" string passed to their AddForeignKey calls.
        /// </summary>
        private void CreateTableReasonSold()
        {
            // Unlike the link tables, this list gets MDOFlags.EnableTags with Cacheable instead of
            // ADM. AddMDO runs before the registered/updated columns are added.
            CreateTable("ReasonSold", "Why was the sale marked as sold (why did we succeed)", false, false)
                .TableProperties.CodeGeneration(MDOFlags.EnableTags | MDOFlags.Cacheable, HDBFlags.ADM | HDBFlags.Cacheable | HDBFlags.Replacable)
                .TableProperties.Replication(ReplicationFlags.AddMigrated | ReplicationFlags.AddUpdated | ReplicationFlags.Read)
                .Legacy.PrimaryKey("ReasonSold_Id", "Primary key")
                
                // Legacy
                .Legacy.SetFieldNames("id", "ReasonSoldId")
                .AddMDO()
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// This chain has no Legacy.PrimaryKey call, unlike the Reason link tables. It goes
        /// straight from the replication settings to the two mandatory foreign keys.
        /// </summary>
        private void CreateTableReasonSoldGroupLink()
        {
            // Each legacy field name follows the key it renames: reasonsold_id becomes
            // ReasonSoldId and group_id becomes GroupId.
            CreateTable("ReasonSoldGroupLink", "User group link table for ReasonSold, for MDO item hiding", false, false)
                // Legacy
                .Legacy.SetTableNames("ReasonSoldGL", "ReasonSoldGroupLink")
                .TableProperties.CodeGeneration(MDOFlags.ADM | MDOFlags.Cacheable, HDBFlags.ADM | HDBFlags.Cacheable | HDBFlags.Replacable)
                .TableProperties.Replication(ReplicationFlags.AddMigrated | ReplicationFlags.AddUpdated | ReplicationFlags.Read)
                .AddForeignKey("reasonsold_id", "Link to ReasonSold list table", "ReasonSold", isMandatory: true, isMultifield: true)
                
                // Legacy
                .Legacy.SetFieldNames("reasonsold_id", "ReasonSoldId")
                .AddForeignKey("group_id", "Link to Group table", "UserGroup", isMandatory: true, isMultifield: true)
                
                // Legacy
                .Legacy.SetFieldNames("group_id", "GroupId")
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Heading counterpart of CreateTableReasonSoldGroupLink. It also has no primary key call,
        /// and its target strings "ReasonSold" and "Heading" must match existing table names.
        /// </summary>
        private void CreateTableReasonSoldHeadingLink()
        {
            // Uses the same code generation and replication flags as the ReasonSold group link
            // table, so both link tables of this list behave alike.
            CreateTable("ReasonSoldHeadingLink", "Heading link table for ReasonSold, for MDO headers", false, false)
                // Legacy
                .Legacy.SetTableNames("ReasonSoldHL", "ReasonSoldHeadingLink")
                .TableProperties.CodeGeneration(MDOFlags.ADM | MDOFlags.Cacheable, HDBFlags.ADM | HDBFlags.Cacheable | HDBFlags.Replacable)
                .TableProperties.Replication(ReplicationFlags.AddMigrated | ReplicationFlags.AddUpdated | ReplicationFlags.Read)
                .AddForeignKey("reasonsold_id", "Link to ReasonSold list table", "ReasonSold", isMandatory: true, isMultifield: true)
                
                // Legacy
                .Legacy.SetFieldNames("reasonsold_id", "ReasonSoldId")
                .AddForeignKey("heading_id", "Link to Heading table", "Heading", isMandatory: true, isMultifield: true)
                
                // Legacy
                .Legacy.SetFieldNames("heading_id", "HeadingId")
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// The stalled-reason list follows the ReasonSold shape: primary key, legacy id name,
        /// AddMDO, then registered/updated columns.
        /// </summary>
        private void CreateTableReasonStalled()
        {
            // MDO code generation here passes only EnableTags, without the Cacheable flag that
            // ReasonSold adds. The HDB flags are the same.
            CreateTable("ReasonStalled", "Why was the sale marked as stalled", false, false)
                .TableProperties.CodeGeneration(MDOFlags.EnableTags, HDBFlags.ADM | HDBFlags.Cacheable | HDBFlags.Replacable)
                .TableProperties.Replication(ReplicationFlags.AddMigrated | ReplicationFlags.AddUpdated | ReplicationFlags.Read)
                .Legacy.PrimaryKey("ReasonStalled_Id", "Primary key")
                
                // Legacy
                .Legacy.SetFieldNames("id", "ReasonStalledId")
                .AddMDO()
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Group link for ReasonStalled, again without a primary key call. Its two foreign keys
        /// point at "ReasonStalled" and "UserGroup".
        /// </summary>
        private void CreateTableReasonStalledGroupLink()
        {
            // MDO code generation passes ADM alone, whereas the Reason and ReasonSold link tables
            // pass ADM with Cacheable.
            CreateTable("ReasonStalledGroupLink", "Link table for ReasonStalled, for MDO item hiding", false, false)
                // Legacy
                .Legacy.SetTableNames("ReasonStalledGL", "ReasonStalledGroupLink")
                .TableProperties.CodeGeneration(MDOFlags.ADM, HDBFlags.ADM | HDBFlags.Cacheable | HDBFlags.Replacable)
                .TableProperties.Replication(ReplicationFlags.AddMigrated | ReplicationFlags.AddUpdated | ReplicationFlags.Read)
                .AddForeignKey("reasonstalled_id", "Link to ReasonStalled list table", "ReasonStalled", isMandatory: true, isMultifield: true)
                
                // Legacy
                .Legacy.SetFieldNames("reasonstalled_id", "ReasonStalledId")
                .AddForeignKey("group_id", "Link to Group table", "UserGroup", isMandatory: true, isMultifield: true)
                
                // Legacy
                .Legacy.SetFieldNames("group_id", "GroupId")
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Heading counterpart of CreateTableReasonStalledGroupLink. The key order is
        /// reasonstalled_id then heading_id, each followed by its legacy name.
        /// </summary>
        private void CreateTableReasonStalledHeadingLink()
        {
            // Shares the ADM-only MDO flag with the stalled group link, so both stalled link
            // tables differ from the other link tables in the same way.
            CreateTable("ReasonStalledHeadingLink", "Heading link table for ReasonStalled, for MDO headers", false, false)
                // Legacy
                .Legacy.SetTableNames("ReasonStalledHL", "ReasonStalledHeadingLink")
                .TableProperties.CodeGeneration(MDOFlags.ADM, HDBFlags.ADM | HDBFlags.Cacheable | HDBFlags.Replacable)
                .TableProperties.Replication(ReplicationFlags.AddMigrated | ReplicationFlags.AddUpdated | ReplicationFlags.Read)
                .AddForeignKey("reasonstalled_id", "Link to ReasonStalled list table", "ReasonStalled", isMandatory: true, isMultifield: true)
                
                // Legacy
                .Legacy.SetFieldNames("reasonstalled_id", "ReasonStalledId")
                .AddForeignKey("heading_id", "Link to Heading table", "Heading", isMandatory: true, isMultifield: true)
                
                // Legacy
                .Legacy.SetFieldNames("heading_id", "HeadingId")
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Holds one recurrence pattern that an appointment refers to through recurrenceRuleId, as
        /// its description states. The pattern is split into an enum pair, a weekday bitmask, a
        /// date range and three cycle counts.
        /// </summary>
        private void CreateTableRecurrenceRule()
        {
            // No CodeGeneration call is made, and replication uses Write where every other table
            // in this part uses Read. Every field is mandatory, so unused cycle counts still need
            // a value. weekdays is a ushort, which leaves room for 16 flag bits.
            CreateTable("RecurrenceRule", "The recurrency pattern for a recurring event. Each recurring event has an appointment.recurrenceRuleId pointing to its pattern.", false, false)
                .TableProperties.Replication(ReplicationFlags.AddMigrated | ReplicationFlags.AddUpdated | ReplicationFlags.Write)
                .Legacy.PrimaryKey("RecurrenceRule_id", "Primary key")
                
                // Legacy
                .Legacy.SetFieldNames("id", "RecurrenceRuleId")
                .AddEnum<RecurrencePattern>("pattern", "Recurrence pattern (daily, weekly etc)", isMandatory: true)
                .AddEnum<RecurrenceSubPattern>("subPattern", "Subpattern (workday, everyday, weekday etc)", isMandatory: true)
                .AddUShort("weekdays", "Weekdays used, bitmask based on  ERecurrenceWeekDays enumeration", isMandatory: true)
                .AddDateTime("startDate", "Start date for repetition pattern", isMandatory: true)
                .AddDateTime("endDate", "End date for repetition pattern", isMandatory: true)
                .AddUShort("cyclicDay", "Every nth day, in cyclic patterns", isMandatory: true)
                .AddUShort("cyclicWeek", "Every nth week, in cyclic patterns", isMandatory: true)
                .AddUShort("cyclicMonth", "Every nth month, in cyclic patterns", isMandatory: true)
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Stores calendar days per country. There is no primary key call and no
        /// AddRegisteredUpdated. Instead, updatedCount is added as an ordinary mandatory field.
        /// </summary>
        private void CreateTableRedLetterDay()
        {
            // The new table name is lower case, while the legacy names are "Rlday" and
            // "RedLetterDay". Code generation uses DBSchema, and on the HDB side only Cacheable is
            // added, without ADM or Replacable. reds and colored are legacy int fields that, by
            // their descriptions, hold one bit per day of the date's month. A 32-bit int covers
            // all 31 days. The text field is added with a size of 79. The clustered index lists
            // country_id before reddate, which groups the rows by country and orders each
            // country's days by date.
            CreateTable("redletterday", "Red letter days for calendar (holidays, birthday of king etc)", false, false)
                // Legacy
                .Legacy.SetTableNames("Rlday", "RedLetterDay")
                .TableProperties.CodeGeneration(MDOFlags.DBSchema, HDBFlags.DBSchema | HDBFlags.Cacheable)
                .TableProperties.Replication(ReplicationFlags.AddMigrated | ReplicationFlags.AddUpdated | ReplicationFlags.Read)
                .AddDateTime("reddate", "The date ", isMandatory: true)
                .AddForeignKey("country_id", "Which country does this red letter day belong to. It will show up in the diary for associates with this country as homecountry.", "country", isMandatory: true)
                
                // Legacy
                .Legacy.SetFieldNames("cntry_id", "CountryId")
                
                // Legacy
                .Legacy.AddField(DictFieldType.Int, "reds", "The n´th bit corresponding to the date in dates month, is true if the color is active.")
                
                // Legacy
                .Legacy.AddField(DictFieldType.Int, "colored", "The n´th bit corresponding to the date in dates month, is true if the color is active.")
                .AddUShort("color", "color can be one of the following: RLD_COLOR_BLACK, RLD_COLOR_RED, RLD_COLOR_SPES")
                .AddString("text", "Text to show on the date", 79)
                .AddUShort("updatedCount", "Number of updates made to this record", isMandatory: true)
                
                // Legacy
                .Legacy.AddField(DictFieldType.Int, "rgbColour", "Actual RGB colour index")
                
                // Legacy
                .Legacy.AddField(DictFieldType.Int, "extraFlags", "Extra flags, spare field")
                
                // Legacy
                .Legacy.AddClusteredIndex(false, "country_id", "reddate");
        }
    }
}
