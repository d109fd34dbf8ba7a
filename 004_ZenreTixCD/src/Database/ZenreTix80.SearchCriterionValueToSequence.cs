/*
 * Defines four database tables of the ZenreTix80 schema: search criterion values, selections,
 * selection members and per-table id sequences. Each private method runs one fluent chain off
 * CreateTable, where every Add call appends a field, key or index to the table being built. The
 * tables link through foreign keys: SearchCriterionValue points to SearchCriterion, selection
 * points to associate, UserGroup, text, SearchCat and twice to itself, and selectionmember points
 * to selection, contact and person.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80
    {
        /// <summary>
        /// Each row holds one value of a SearchCriterion group, and rank orders the rows within
        /// that group. By the field descriptions, a list reference sets listTableId to the list's
        /// table number and listItemId to that table's primary key, while any other value leaves
        /// both at 0 and uses longValue, doubleValue or stringValue instead.
        /// </summary>
        private void CreateTableSearchCriterionValue()
        {
            // Only this table asks for ReplicationFlags.All; the two SetFieldNames calls give the
            // key columns their second and third names, such as SearchCriterionValueId for the id
            // column.
            this.CreateTable("SearchCriterionValue", "Criteria storage for Selection and other Find mechanisms")
                .TableProperties.Replication(ReplicationFlags.All)
                .Legacy.PrimaryKey("SearchCriterionValue_id", "Primary key").Legacy.SetFieldNames("id", "SearchCriterionValueId")
                .AddForeignKey("SearchCriterion_id", "Owning group", "SearchCriterion", true).Legacy.SetFieldNames("SearchCriterion_id", "SearchCriterionId")
                .AddInt("longValue", "Value for long type")
                .AddDouble("doubleValue", "Value for double type")
                .AddString("stringValue", "Value for String type", 254)
                .AddUShort("rank", "Ordering within this group", true)
                .AddTableNumber("listTableId", "List table ID, 0 if this is not a reference to a list")
                .AddRecordId("listItemId", "List item ID: the primary key of the list table identified above, or 0.")
                .AddEnum<CriterionValueType>("valueType", "Reserved - tells us what KIND of value this is (criterion subspec, real value, etc)")
                .AddEnum<FieldDataType>("valueDataType", "Reserved - tells us the data type of the value")
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// The selection table covers three kinds through seltype: 0 static, 1 dynamic and 2
        /// combined. A combined selection uses combinationType to say how its inputs merge, and
        /// leftSelectionId and rightSelectionId both point back into selection. Since a left or
        /// right input can itself be combined, selections can nest to any depth.
        /// </summary>
        private void CreateTableSelection()
        {
            // The visibility column is still kept up to date beside the visible-for data that
            // HasVisibleFor adds, memberCount caches the member total for progress display, and
            // the clustered index is built on associate_id.
            this.CreateTable("selection", "Selections")
                .Legacy.SetTableNames("Sel", "Selection")
                .TableProperties.CodeGeneration(default(MDOFlags), HDBFlags.DumpToCs, default(UdefFlags), SentryFlags.ClientDatabaseState).TableProperties.HasVisibleFor()
                .AddForeignKey("associate_id", "Associate who owns the selection", "associate", true, null, null, true).Legacy.SetFieldNames("assoc_id", "AssociateId")
                .AddForeignKey("group_idx", "Original primary user group of associate", "UserGroup", true, null, null, true, true).Legacy.SetFieldNames("grp_idx", "GroupIdx")
                .AddString("name", "Name, freetext indexed", 219, true, null, null, null, true).SetSearch(SearchFlags.FreeText)
                .AddForeignKey("text_id", "Description text", "text").Legacy.SetFieldNames("text_id", "TextId")
                .AddForeignKey("postitText_Id", "Postit text", "text").Legacy.SetFieldNames("postitText_id", "PostitTextId")
                .AddUShort("visibility", "Obsolete, but still maintained denormalization of visiblefor", null, null, false)
                .AddUShort("seltype", "0 = static selection, 1 = dynamic selection, 2 = combined selection. See the 'SystemType' field to disnguish between user selections, and Temporary or other system-managed kinds of selection")
                .AddForeignKey("searchCat_id", "Search category (list)", "SearchCat").Legacy.SetFieldNames("searchCat_id", "SearchCatId")
                .AddUShort("companyUnique", "Only one person from a company may be selected as a member")
                .AddString("soundEx", "What the name sounds like, for duplicate detection", 9, null, null, null, null, true)
                .AddUShort("source", "How did we get this selection? For future integration needs", null, null, null, null, true).Legacy
                .AddField(DictFieldType.CachedLong, "memberCount", "How many selectionmembers (for progress bar)").AddRegisteredUpdated()
                .AddInt("includePerson", "0 = Include first person, 1 = Include all persons, 2 = Include no persons", null, null, false)
                .AddTableNumber("targetTableNumber", "Table number that this is a selection of (contact, sale, appointment, ....)", true, null, false)
                .AddBool("done", "Done (0=false, 1=true). Status implies changes in which fields are shown in GUI, as well as which fields can be updated", null, null, null, true, true)
                .AddEnum<SelectionUnionType>("combinationType", "How should the inputs of a combined selection be combined")
                .AddForeignKey("leftSelectionId", "ID of the left selection of a combined selection", "selection")
                .AddForeignKey("rightSelectionId", "ID of the right selection of a combined selection", "selection").Legacy.AddClusteredIndex(false, "associate_id");
        }

        /// <summary>
        /// The selectionmember table stores one row per member of a selection. Its description sets
        /// the rule that every row has contact_id, while person_id is optional and, when used, must
        /// name a person of that same contact; targetTableNumber and targetRecordId point to the
        /// member's target record.
        /// </summary>
        private void CreateTableSelectionMember()
        {
            // The index on (contact_id, person_id) serves lookups by member, and the index on
            // (selection_id, contact_id) serves listing a selection's members; the clustered index
            // is on contact_id.
            this.CreateTable("selectionmember", "Selection detail table  Each row in a selection is represented by one record in this table. Contact_id is always filled in, person_id is optional, but if used, must point to a person belonging to the contact in contact_id.")
                .Legacy.SetTableNames("Smemb", "SelectionMember")
                .TableProperties.CodeGeneration(default(MDOFlags), HDBFlags.DumpToCs, default(UdefFlags), SentryFlags.HandlerImplementation)
                .AddForeignKey("selection_id", "Owning selection", "selection", true, null, false, null, true).Legacy.SetFieldNames("sel_id", "SelectionId")
                .AddForeignKey("contact_id", "Contact ID of selection member", "contact", true).Legacy.SetFieldNames("cont_id", "ContactId")
                .AddForeignKey("person_id", "Person ID of selection member, if person", "person", null, null, null, null, true).Legacy.SetFieldNames("pers_id", "PersonId")
                .AddTableNumber("targetTableNumber", "Table number of the target that this selection member points to", null, null, false)
                .AddRecordId("targetRecordId", "Record id of the target that this selection member points to", null, null, false)
                .AddIndex("contact_id", "person_id")
                .AddIndex("selection_id", "contact_id")
                .Legacy.AddClusteredIndex(false, "contact_id");
        }

        /// <summary>
        /// The sequence table keeps one row per host table, keyed by that table's sequence id, and
        /// next_id holds the next id to use for that table.
        /// </summary>
        private void CreateTableSequence()
        {
            // Unlike the selection tables, which pass only DumpToCs, this one passes both DumpToCs
            // and DumpToSql in its code generation flags.
            this.CreateTable("sequence", "next_id to be used for each table")
                .Legacy.SetTableNames("Seq", "Sequence")
                .TableProperties.CodeGeneration(default(MDOFlags), HDBFlags.DumpToCs | HDBFlags.DumpToSql, default(UdefFlags), default(SentryFlags))
                .Legacy.PrimaryKey("id", "Sequence-id of host table").Legacy.SetFieldNames("id", "Id").Legacy.SetFieldNames("id", "Id")
                .AddId("next_id", "Next id to be used for table").Legacy.SetFieldNames("next_id", "NextId");
        }
    }
}
