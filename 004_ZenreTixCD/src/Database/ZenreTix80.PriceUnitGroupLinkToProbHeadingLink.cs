/*
 * Declares eight tables for the ZenreTix80 dictionary step: two list tables, Priority and Prob,
 * and six link tables that tie PriceUnit, Priority or Prob rows to UserGroup or Heading rows. Each
 * method runs one fluent chain on the result of CreateTable, setting names, code generation and
 * replication flags and a primary key. Link-table methods then add two foreign keys, which name
 * their target tables only by string, and chain AddRegisteredUpdated onto the last key. The
 * methods take no parameters and return nothing.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Builds the PriceUnit-to-UserGroup link. It differs from CreateTablePriceUnitHeadingLink
        /// only in table names, descriptions and its second foreign key, so structural changes
        /// usually need making in both.
        /// </summary>
        private void CreateTablePriceUnitGroupLink()
        {
            // SetTableNames pairs the short name PriceUnitGL with the full name, and SetFieldNames
            // maps the id column to PriceUnitGroupLinkId. Every table here maps its id column this
            // way. Only the two PriceUnit link tables call Legacy.CSLang, both with true and
            // lang_element_none.
            var priceUnitGroupLink = CreateTable(@"PriceUnitGroupLink", @"User group link table for PriceUnit, for MDO item hiding")
                .Legacy.SetTableNames("PriceUnitGL", "PriceUnitGroupLink")
                .TableProperties.CodeGeneration(MDOFlags.DocAll | MDOFlags.SYSUSR, HDBFlags.DocAll | HDBFlags.B17High, UdefFlags.None, SentryFlags.None)
                .TableProperties.Replication(ReplicationFlags.DocAll | ReplicationFlags.Sentry)
                .Legacy.PrimaryKey("priceunitgrouplink_id", "Primary key")
                .Legacy.SetFieldNames("id", "PriceUnitGroupLinkId")
                .Legacy.CSLang(true, "lang_element_none", "");

            // primary unit, links
            priceUnitGroupLink.AddForeignKey("priceunit_id", "Link to PriceUnit list table", "PriceUnit", true, null, null, null, true)
                .Legacy.SetFieldNames("priceunit_id", "PriceUnitId");

            // mandatory for PriceUnit for MDO usergroup control
            priceUnitGroupLink.AddForeignKey("group_id", "Link to Group table", "UserGroup", true, null, null, null, true)
                .Legacy.SetFieldNames("group_id", "GroupId")
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Same chain as the PriceUnit group link, with Heading in place of UserGroup as the second
        /// target and PriceUnitHL as the short table name.
        /// </summary>
        private void CreateTablePriceUnitHeadingLink()
        {
            var priceUnitHeadingLink = CreateTable(@"PriceUnitHeadingLink", @"Heading link table for PriceUnit, for MDO item headings")
                .Legacy.SetTableNames("PriceUnitHL", "PriceUnitHeadingLink")
                .TableProperties.CodeGeneration(MDOFlags.DocAll | MDOFlags.SYSUSR, HDBFlags.DocAll | HDBFlags.B17High, UdefFlags.None, SentryFlags.None)
                .TableProperties.Replication(ReplicationFlags.DocAll | ReplicationFlags.Sentry)
                .Legacy.PrimaryKey("priceunitheadinglink_id", "Primary key")
                .Legacy.SetFieldNames("id", "PriceUnitHeadingLinkId")
                .Legacy.CSLang(true, "lang_element_none", "");

            // primary unit, links
            priceUnitHeadingLink.AddForeignKey("priceunit_id", "Link to PriceUnit list table", "PriceUnit", true, null, null, null, true)
                .Legacy.SetFieldNames("priceunit_id", "PriceUnitId");

            // In each link table here, AddRegisteredUpdated hangs off the last foreign key rather
            // than the table chain. Moving or removing that key means moving the
            // AddRegisteredUpdated call with it.
            priceUnitHeadingLink.AddForeignKey("heading_id", "Link to Heading table", "Heading", true, null, null, null, true)
                .Legacy.SetFieldNames("heading_id", "HeadingId")
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// A list table with only the AddMDO and registered/updated fields besides its key. Unlike
        /// the link tables, it uses MDOFlags.SYSMGR alone for code generation and sets no legacy
        /// table names.
        /// </summary>
        private void CreateTablePriority()
        {
            // The Priority_id key name here has a capital P, while the link tables use lower-case
            // names such as priority_id for their columns.
            CreateTable(@"Priority", @"Priority list table. Used with appointments: low, high.")
                .TableProperties.CodeGeneration(MDOFlags.SYSMGR, HDBFlags.DocAll | HDBFlags.B17High, UdefFlags.None, SentryFlags.None)
                .TableProperties.Replication(ReplicationFlags.DocAll | ReplicationFlags.Sentry)
                .Legacy.PrimaryKey("Priority_id", "Primary key")
                .Legacy.SetFieldNames("id", "PriorityId")
                .AddMDO()
              .AddRegisteredUpdated();
        }

        /// <summary>
        /// Both foreign keys find their targets by the strings Priority and UserGroup. Those
        /// strings must match the names passed to CreateTable, as Priority's is in
        /// CreateTablePriority.
        /// </summary>
        private void CreateTablePriorityGroupLink()
        {
            var priorityGroupLink = CreateTable(@"PriorityGroupLink", @"User group link table for Priority, for MDO item hiding")
                .Legacy.SetTableNames("PriorityGL", "PriorityGroupLink")
                .TableProperties.CodeGeneration(MDOFlags.DocAll | MDOFlags.SYSUSR, HDBFlags.DocAll | HDBFlags.B17High, UdefFlags.None, SentryFlags.None)
                .TableProperties.Replication(ReplicationFlags.DocAll | ReplicationFlags.Sentry)
                .Legacy.PrimaryKey("prioritygrouplink_id", "Primary key")
                .Legacy.SetFieldNames("id", "PrioritygrouplinkId")
                .Legacy.SetFieldNames("id", "PrioritygrouplinkId");

            // primary priority, links
            priorityGroupLink.AddForeignKey("priority_id", "Link to Priority list table", "Priority", true, null, null, null, true)
                .Legacy.SetFieldNames("priority_id", "PriorityId");

            // mandatory for Priority for MDO usergroup control
            priorityGroupLink.AddForeignKey("group_id", "Link to Group table", "UserGroup", true, null, null, null, true)
                .Legacy.SetFieldNames("group_id", "GroupId")
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Links Priority rows to Heading rows. It follows the same pattern as the Priority group
        /// link, with PriorityHL as the short table name.
        /// </summary>
        private void CreateTablePriorityHeadingLink()
        {
            var priorityHeadingLink = CreateTable(@"PriorityHeadingLink", @"Heading link table for Priority, for MDO headers")
                .Legacy.SetTableNames("PriorityHL", "PriorityHeadingLink")
                .TableProperties.CodeGeneration(MDOFlags.DocAll | MDOFlags.SYSUSR, HDBFlags.DocAll | HDBFlags.B17High, UdefFlags.None, SentryFlags.None)
                .TableProperties.Replication(ReplicationFlags.DocAll | ReplicationFlags.Sentry)
                .Legacy.PrimaryKey("priorityheadinglink_id", "Primary key")
                .Legacy.SetFieldNames("id", "PriorityheadinglinkId")
                .Legacy.SetFieldNames("id", "PriorityheadinglinkId");

            // primary priority, links
            priorityHeadingLink.AddForeignKey("priority_id", "Link to Priority list table", "Priority", true, null, null, null, true)
                .Legacy.SetFieldNames("priority_id", "PriorityId");

            // The second key targets Heading by name and carries the registered/updated fields for
            // the table.
            priorityHeadingLink.AddForeignKey("heading_id", "Link to Heading table", "Heading", true, null, null, null, true)
                .Legacy.SetFieldNames("heading_id", "HeadingId")
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Prob has the same shape as Priority, with the same flags and no legacy table names, plus
        /// one extra column.
        /// </summary>
        private void CreateTableProb()
        {
            // The probability column is declared required, so every Prob row must carry a number.
            // Nothing in this chain bounds its value to a percentage range.
            CreateTable(@"Prob", @"Prob list table. Probability, used in  sales .")
                .TableProperties.CodeGeneration(MDOFlags.SYSMGR, HDBFlags.DocAll | HDBFlags.B17High, UdefFlags.None, SentryFlags.None)
                .TableProperties.Replication(ReplicationFlags.DocAll | ReplicationFlags.Sentry)
                .Legacy.PrimaryKey("Prob_id", "Primary key")
                .Legacy.SetFieldNames("id", "ProbId")
                .AddMDO()
                .AddUShort("probability", "The numeric probability of the sale", required: true)
              .AddRegisteredUpdated();
        }

        /// <summary>
        /// Links Prob rows to UserGroup rows. The group_id key is noted as mandatory for MDO user
        /// group control, as in the other two group links.
        /// </summary>
        private void CreateTableProbGroupLink()
        {
            var probGroupLink = CreateTable(@"ProbGroupLink", @"User group link table for Prob, for MDO item hiding")
                .Legacy.SetTableNames("ProbGL", "ProbGroupLink")
                .TableProperties.CodeGeneration(MDOFlags.DocAll | MDOFlags.SYSUSR, HDBFlags.DocAll | HDBFlags.B17High, UdefFlags.None, SentryFlags.None)
                .TableProperties.Replication(ReplicationFlags.DocAll | ReplicationFlags.Sentry)
                .Legacy.PrimaryKey("probgrouplink_id", "Primary key")
                .Legacy.SetFieldNames("id", "ProbgrouplinkId")
                .Legacy.SetFieldNames("id", "ProbgrouplinkId");

            // primary prob, links
            probGroupLink.AddForeignKey("prob_id", "Link to Prob list table", "Prob", true, null, null, null, true)
                .Legacy.SetFieldNames("prob_id", "ProbId");

            // mandatory for Prob for MDO usergroup control
            probGroupLink.AddForeignKey("group_id", "Link to Group table", "UserGroup", true, null, null, null, true)
                .Legacy.SetFieldNames("group_id", "GroupId")
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Links Prob rows to Heading rows, with ProbHL as the short table name. Apart from names,
        /// its chain is the same as the Priority heading link.
        /// </summary>
        private void CreateTableProbHeadingLink()
        {
            var probHeadingLink = CreateTable(@"ProbHeadingLink", @"Heading link table for Prob, for MDO headers")
                .Legacy.SetTableNames("ProbHL", "ProbHeadingLink")
                .TableProperties.CodeGeneration(MDOFlags.DocAll | MDOFlags.SYSUSR, HDBFlags.DocAll | HDBFlags.B17High, UdefFlags.None, SentryFlags.None)
                .TableProperties.Replication(ReplicationFlags.DocAll | ReplicationFlags.Sentry)
                .Legacy.PrimaryKey("probheadinglink_id", "Primary key")
                .Legacy.SetFieldNames("id", "ProbheadinglinkId")
                .Legacy.SetFieldNames("id", "ProbheadinglinkId");

            // primary prob, links
            probHeadingLink.AddForeignKey("prob_id", "Link to Prob list table", "Prob", true, null, null, null, true)
                .Legacy.SetFieldNames("prob_id", "ProbId");

            // This is the last foreign key, and AddRegisteredUpdated is chained to it, as in the
            // other five link tables.
            probHeadingLink.AddForeignKey("heading_id", "Link to Heading table", "Heading", true, null, null, null, true)
                .Legacy.SetFieldNames("heading_id", "HeadingId")
                .AddRegisteredUpdated();
        }
    }
}
