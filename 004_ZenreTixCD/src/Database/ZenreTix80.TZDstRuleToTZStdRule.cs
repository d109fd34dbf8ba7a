/*
 * Declares the dictionary tables that hold time zone data: a location table, plus standard-time
 * and daylight-saving rule tables that each point back to a location. Each method opens a table
 * with CreateTable and then runs one fluent chain. The chain switches between the table-property
 * and legacy sections, marks the table for code generation and full replication, maps the legacy
 * primary key and field names, adds columns, and ends with AddRegisteredUpdated. Several rule rows
 * can share one location and are told apart by their validFrom date, so a location's rules form a
 * history ordered by time.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Builds the daylight saving rule table, where each row carries a bias in minutes and a
        /// start and end for daylight time, given either as text rules or as explicit day and month
        /// values.
        /// </summary>
        private void CreateTableTZDstRule()
        {
            // A zero in a custom month or day column means the matching text rule is parsed
            // instead. So a row with startMonth 0 and startRule 0200 1ST-SUN-APR takes its start
            // from the string, while startMonth 3 with startDayOfMonth 29 names a custom start
            // date.
            CreateTable("TZDstRule", "Time zone rule for daylight saving time")
                .TableProperties
                    .CodeGeneration()
                .TableProperties
                    .Replication(ReplicationFlags.AllReplicate)
                .Legacy
                    .PrimaryKey("TZDstRule_id", "Primary key")
                .Legacy
                    .SetFieldNames("id", "TZDstRuleId")

                .AddForeignKey("TZLocationId", "Location that this rule is valid for - one location may have one or more rules; multiple rules are discerned by their validFrom dates", "TZLocation", true, null, null, null, true)
                .AddDateTime("validFrom", "Date this rule is valid from", true).Legacy
                .AddField(DictFieldType.I4, "bias", "number of minutes bias relative to UTC time", null, true)

                .AddString("startRule", "DST start rule, such as 0200 1ST-SUN-APR; limited to rules that we have parse code for; use dayOfMonth etc for custom rules", 254)
                .AddString("endRule", "DST end rule, such as 2300 LST-SAT-OCT; limited to rules that we have parse code for; use dayOfMonth etc for custom rules", 254)

                .AddUShort("startDayOfMonth", "Custom DST start day, if 0 then parse startRule")
                .AddUShort("startMonth", "Custom DST start month, if 0 then parse startRule", true)
                .AddUShort("endDayOfMonth", "Custom DST end day, if 0 then parse endRule", true)
                .AddUShort("endMonth", "Custom DST end month, if 0 then parse endRule", true)

                .AddString("description", "Description, for identifying the rule in SoAdmin", 2047)
                .AddBool("isBuiltIn", "Is this row part of ZenreTix priming data")

                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Builds the location table that both rule tables reference through TZLocationId; each
        /// location belongs to a country through countryId.
        /// </summary>
        private void CreateTableTZLocation()
        {
            // locationCode identifies the location in imported data and is declared unique.
            // isActive and isDeleted only change visibility: an inactive location stays searchable
            // but leaves the dropdown, and a deleted one is hidden from lists. isDeleted also
            // keeps its legacy name, Deleted.
            CreateTable("TZLocation", "Time zone location")
                .TableProperties
                    .CodeGeneration()
                .TableProperties
                    .Replication(ReplicationFlags.AllReplicate)
                .Legacy
                    .PrimaryKey("TZLocation_id", "Primary key")
                .Legacy
                    .SetFieldNames("id", "TZLocationId")

                .AddForeignKey("countryId", "Country that this timezone location is defined for", "country", true)
                .AddString("locationCode", "Code, such as CA-NT, identifying the timezone location in the imported data. Unique, NOT equal to the culture codes of Windows", 29, true, null, null, null, null, true)
                .AddString("groupName", "Group (heading) name for timezone locations that do not have a country (such as the EU zones)", 254)
                .AddString("regionName", "Name of region, such as Northwest Territories. Future localization via localeText resource type 31", 254, true)
                .AddString("cities", "Cities, comma-separated list. Future localization via localeText resource type 32", 2047, true)
                .AddString("shortName", "Short name, such as CET (Central European Time); future localization via localeText resource type 33", 254, true)
                .AddString("description", "Dcescription, only visible in Admin contexts", 254)
                .AddBool("isBuiltIn", "Is this row part of ZenreTix priming data")
                .AddBool("isActive", "Is this field visible in the standard drop-down list in the GUI? If no, it can still be used and searched for, but won't be visible directly in the dropdown list.")
                .AddBool("isDeleted", "Is this row 'deleted' (invisible in lists)").Legacy.SetFieldNames("isDeleted", "Deleted")

                .AddRegisteredUpdated();
        }


        /// <summary>
        /// Builds the standard-time rule table. Unlike the daylight table it has no start or end
        /// columns, so a row sets only the UTC bias in minutes that applies from its validFrom date
        /// on.
        /// </summary>
        private void CreateTableTZStdRule()
        {
            // Per the foreign key description, every location has at least one row here while
            // daylight rows may be absent, so a location without daylight saving is described by
            // this table alone.
            CreateTable("TZStdRule", "Time zone rule for standard time")
                .TableProperties
                    .CodeGeneration()
                .TableProperties
                    .Replication(ReplicationFlags.AllReplicate)
                .Legacy
                    .PrimaryKey("TZStdRule_id", "Primary key")
                .Legacy
                    .SetFieldNames("id", "TZStdRuleId")

                .AddForeignKey("TZLocationId", "Location that this rule is valid for - one location has at least one rule; multiple rules are discerned by their validFrom dates", "TZLocation", true, null, null, null, true)
                .AddDateTime("validFrom", "Date this rule is valid from", true).Legacy
                .AddField(DictFieldType.I4, "bias", "number of minutes bias relative to UTC time", null, true)

                .AddString("description", "Description, for identifying the rule in SoAdmin", 2047)
                .AddBool("isBuiltIn", "Is this row part of ZenreTix priming data")
                .AddRegisteredUpdated();
        }
    }
}
