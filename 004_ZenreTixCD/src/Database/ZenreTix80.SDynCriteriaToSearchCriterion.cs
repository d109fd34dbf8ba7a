/*
 * Defines the schema for several search and criteria tables as part of the ZenreTix80 dictionary
 * step, with one private method per table. Each method calls CreateTable and chains onto its
 * result: table properties, legacy table and field names, fields, foreign keys and indexes.
 * s_dyn_criteria hangs criteria rows off s_list, and SearchCat has two link tables that point at
 * UserGroup and Heading. SearchCriteria, SearchCriteriaGroup and SearchCriterion form a
 * three-level hierarchy, where each lower table holds a required foreign key to the table above
 * it. The methods share no state apart from the step instance they are called on.
 */
using System.Runtime.Versioning;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Builds s_dyn_criteria, where each row ties one field test to a list through list_id. The
        /// row's field name, operator, value and log_op together describe one condition, and
        /// sort_order places it among the list's other rows.
        /// </summary>
        private void CreateTableSDynCriteria()
        {
            // The string fields are capped at 64 characters and default to an empty string, and
            // the operator short enum defaults to zero. The foreign key's arguments after the
            // target table are passed positionally, exactly as given.
            this.CreateTable(
                    "s_dyn_criteria",
                    "Contains criterias for a dynamic list.")
                .Legacy.SetTableNames("s_dyn_criteria", "SDynCriteria")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "Primary key")
                .Legacy.SetFieldNames("id", "SDynCriteriaId")
                .Legacy.SetFieldNames("id", "SDynCriteriaId")
                .AddForeignKey("list_id", "Connects the criteria to a list.", "s_list", true, -1, null, null, true)
                .Legacy.SetFieldNames("list_id", "ListId")
                .AddInt("sort_order", "The order to sort the query. Not really relevant", required: true, defaultValue: 0)
                .Legacy.SetFieldNames("sort_order", "SortOrder")
                .AddString("field", "Which field to test in this criteria", 64, true, "")
                .Legacy.AddField(DictFieldType.ShortEnum, "operator", "Equals, gt, lt etc.", null, true, (short)0)
                .Legacy.SetFieldNames("searchOperator", "Operator")
                .AddString("value", "The value", 64, true, "")
                .Legacy.SetFieldNames("value", "CriteriaValue")
                .Legacy.AddField(DictFieldType.ShortEnum, "log_op", "And/or")
                .Legacy.SetFieldNames("log_op", "LogOp");
        }

        /// <summary>
        /// Builds the SearchCat list table, which declares no fields of its own beyond the primary
        /// key. Its other columns come from AddMDO and AddRegisteredUpdated.
        /// </summary>
        private void CreateTableSearchCat()
        {
            // SearchCat is flagged MDOList, while its two link tables are flagged MDOItem. All
            // three share the Header, SaveToVR and Trace flags and replicate updates only, unlike
            // the criteria tables further down.
            this.CreateTable(
                    "SearchCat",
                    "SearchCat list table")
                .TableProperties.CodeGeneration(MDOFlags.IncludeMDO | MDOFlags.MDOList, HDBFlags.Header | HDBFlags.SaveToVR | HDBFlags.Trace)
                .TableProperties.Replication(ReplicationFlags.Updates)
                .Legacy.PrimaryKey("SearchCat_id", "Primary key")
                .Legacy.SetFieldNames("id", "SearchCatId")

                .AddMDO()
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Builds a link table that pairs SearchCat rows with UserGroup rows. Both foreign keys are
        /// required, so each link row names exactly one list entry and one group.
        /// </summary>
        private void CreateTableSearchCatGroupLink()
        {
            // Apart from its second foreign key, which targets Heading, this chain matches the
            // heading link table below, including the shortened legacy table name paired with the
            // full one.
            this.CreateTable(
                    "SearchCatGroupLink",
                    "User group link table for SearchCat, for MDO item hiding")
                .Legacy.SetTableNames("SearchCatGL", "SearchCatGroupLink")
                .TableProperties.CodeGeneration(MDOFlags.IncludeMDO | MDOFlags.MDOItem, HDBFlags.Header | HDBFlags.SaveToVR | HDBFlags.Trace)
                .TableProperties.Replication(ReplicationFlags.Updates)
                .Legacy.PrimaryKey("searchcatgrouplink_id", "Primary key")
                .Legacy.SetFieldNames("id", "SearchcatgrouplinkId")
                .Legacy.SetFieldNames("id", "SearchcatgrouplinkId")

                .AddForeignKey("searchcat_id", "Link to SearchCat list table", "SearchCat", true, null, null, null, true)
                .Legacy.SetFieldNames("searchcat_id", "SearchCatId")
                .AddForeignKey("group_id", "Link to Group table", "UserGroup", true, null, null, null, true)
                .Legacy.SetFieldNames("group_id", "GroupId")
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Builds a link table that pairs SearchCat rows with Heading rows, using the same flags
        /// and replication settings as the group link table.
        /// </summary>
        private void CreateTableSearchCatHeadingLink()
        {
            this.CreateTable(
                    "SearchCatHeadingLink",
                    "Heading link table for SearchCat, for MDO headers")
                .Legacy.SetTableNames("SearchCatHL", "SearchCatHeadingLink")
                .TableProperties.CodeGeneration(MDOFlags.IncludeMDO | MDOFlags.MDOItem, HDBFlags.Header | HDBFlags.SaveToVR | HDBFlags.Trace)
                .TableProperties.Replication(ReplicationFlags.Updates)
                .Legacy.PrimaryKey("searchcatheadinglink_id", "Primary key")
                .Legacy.SetFieldNames("id", "SearchcatheadinglinkId")
                .Legacy.SetFieldNames("id", "SearchcatheadinglinkId")

                .AddForeignKey("searchcat_id", "Link to SearchCat list table", "SearchCat", true, null, null, null, true)
                .Legacy.SetFieldNames("searchcat_id", "SearchCatId")
                .AddForeignKey("heading_id", "Link to Heading table", "Heading", true, null, null, null, true)
                .Legacy.SetFieldNames("heading_id", "HeadingId")
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Builds SearchCriteria, the top of the criteria hierarchy, which identifies its owner by
        /// type, table number, record id and, for the web client, by owner name and GUI name.
        /// Groups in SearchCriteriaGroup point back here.
        /// </summary>
        private void CreateTableSearchCriteria()
        {
            // Both indexes lead with ownerId. The first then narrows by ownerName and
            // ownerGuiName, and the second by ownerTable, ownerType and ownerGuiName, which covers
            // both ways the owner columns are filled. Only this table of the three sets
            // CodeGeneration, with MDOFlags.None and HDBFlags.Fields.
            this.CreateTable(
                    "SearchCriteria",
                    "Criteria storage for Selection and other Find mechanisms")
                .TableProperties.CodeGeneration(MDOFlags.None, HDBFlags.Fields)
                .TableProperties.Replication(ReplicationFlags.Updates | ReplicationFlags.DeletesToSchemaChangeTable | ReplicationFlags.Legacy)
                .Legacy.PrimaryKey("SearchCriteria_id", "Primary key")
                .Legacy.SetFieldNames("id", "SearchCriteriaId")
                .AddString("name", "Name of this criteria collection", required: true)
                .AddForeignKey("textId", "Extra information (descriptive) for this Criteria set", "text")
                .AddEnum<OwnerType>("ownerType", "Selection, Reporter, FindProject, ...")
                .AddTableNumber("ownerTable", "Table number of table that owns these criteria")
                .AddRecordId("ownerId", "Record ID in ownerTable that owns these criteria")
                .AddRegisteredUpdated()
                .AddString("ownerName", "Name of owner; this is the archive provider name in NetServer/SIX.web")
                .AddString("ownerGuiName", "Name of the owner GUI control, this is the GUI XML id in SIX.web")
                .AddString("displayName", "Display name when these criteria are a saved archive filter")
                .AddIndex("ownerId", "ownerName", "ownerGuiName")
                .AddIndex("ownerId", "ownerTable", "ownerType", "ownerGuiName");
        }

        /// <summary>
        /// Builds the middle level of the hierarchy, one row per group inside a SearchCriteria set.
        /// rank orders the groups within their set, and active switches a whole group on or off.
        /// </summary>
        private void CreateTableSearchCriteriaGroup()
        {
            // direction, rank and active are all required, so every group row must state whether
            // it adds to or subtracts from the result, along with its position and its on/off
            // state.
            this.CreateTable(
                    "SearchCriteriaGroup",
                    "Criteria storage for Selection and other Find mechanisms")
                .TableProperties.Replication(ReplicationFlags.Updates | ReplicationFlags.DeletesToSchemaChangeTable | ReplicationFlags.Legacy)
                .Legacy.PrimaryKey("SearchCriteriaGroup_id", "Primary key")
                .Legacy.SetFieldNames("id", "SearchCriteriaGroupId")
                .AddForeignKey("SearchCriteria_id", "Owning model", "SearchCriteria", required: true)
                .Legacy.SetFieldNames("SearchCriteria_id", "SearchCriteriaId")
                .AddString("name", "The name of this criteria group", required: true)
                .AddForeignKey("textId", "Extra information (descriptive) for this Criteria Group", "text")
                .AddEnum<CriteriaGroupDirection>("direction", "0 = Add, 1 = Subtract this group from the total result", required: true)
                .AddUShort("rank", "Rank order within this CriteriaModel", required: true)
                .AddUShort("active", "Should this group be executed", required: true)
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Builds the leaf level, one row per single condition inside a SearchCriteriaGroup. A
        /// condition is identified by criterionId together with extraId, and it also carries its
        /// operator, its AND/OR link to the next criterion, an active flag and a rank within its
        /// group.
        /// </summary>
        private void CreateTableSearchCriterion()
        {
            // The chain moves back into Legacy so that AddField can be given an explicit field
            // type. For parenthesis, values of 1, 0 and -1 on three criteria A, B and C joined by
            // OR then AND produce (A OR B) AND C. Nesting only balances when a group's values add
            // up to zero.
            this.CreateTable(
                    "SearchCriterion",
                    "Criteria storage for Selection and other Find mechanisms")
                .TableProperties.Replication(ReplicationFlags.Updates | ReplicationFlags.DeletesToSchemaChangeTable | ReplicationFlags.Legacy)
                .Legacy.PrimaryKey("SearchCriterion_id", "Primary key")
                .Legacy.SetFieldNames("id", "SearchCriterionId")
                .AddForeignKey("SearchCriteriaGroup_id", "Owning group", "SearchCriteriaGroup", required: true)
                .Legacy.SetFieldNames("SearchCriteriaGroup_id", "SearchCriteriaGroupId").Legacy
                .AddField(DictFieldType.Integer, "criterionId", "Usually DbFieldId of field to be searched", required: true)
                .AddId("extraId", "Extra info, forms part of the internal unique identification of the criterion")
                .AddId("udefIdentity", "Extra info for searching udef fields, to keep track of actual field across layout changes")
                .AddEnum<CriterionOperator>("operatorId", "Operator ID", required: true)
                .AddEnum<CriterionLinkType>("linkType", "Link type, AND or OR", required: true)
                .AddUShort("active", "Should this criterion be executed", required: true)
                .AddUShort("rank", "Ordering within this group", required: true)
                .AddRegisteredUpdated()
                .AddString("columnName", "Column name from archive provider in NetServer/SIX.web")
                .AddString("operatorName", "Operator name from archive provider")
                .AddId("uniqueKey", "Unique key (hash) from ArchiveRestrictionInfo")
                .Legacy.AddField(DictFieldType.SmallInteger, "parenthesis",
                    "Parenthesis value, positive is number of opening parentheses to prepend to this criterion, negative is the number of closing parentheses to append");
        }
    }
}
