/*
 * Step 7 marks columns in many tables as table numbers or field ids and adds several indexes. On
 * Oracle it also writes back the Heading.ListTableId values saved by step 6. The two marking
 * methods are non-public, so Structure finds them by reflection on the CacheTables modifier. It
 * then reuses those MethodInfo objects on every other ModifyTable result, which relies on all of
 * them being of that same type.
 */
using System;
using System.Data;
using System.Reflection;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1;
using ZenreTix.CD.DSL.V1.DatabaseModel;
using ZenreTix.CD.DSL.V1.StepModel;
using ZenreTix.CD.DSL.PhysicalDatabase;

namespace ZenreTix.CD.DSL.Database
{
    [Dictionary("ZenreTix", 7, ReleaseState.Released)]
    public class ZenreTix_7_TableNumberFieldId : DictionaryStep
    {
        public new const int StepNumber = 7;

        public override void Structure()
        {
            var cacheTables = ModifyTable("CacheTables");
            // GetMethod returns null when no non-public instance method of that name exists. The
            // Invoke calls below would then throw.
            var mi1 = cacheTables.GetType().GetMethod("InternalMarkAsTableNumber", BindingFlags.Instance | BindingFlags.NonPublic);
            var mi2 = cacheTables.GetType().GetMethod("InternalMarkAsFieldId", BindingFlags.Instance | BindingFlags.NonPublic);

            // mi1 is the method named InternalMarkAsTableNumber and mi2 is InternalMarkAsFieldId.
            // Each takes the column name as its only argument.
            mi1.Invoke(cacheTables, new object[] { "tableId" });

            var dataRight = ModifyTable("DataRight");
            mi1.Invoke(dataRight, new object[] { "tableId" });
            mi2.Invoke(dataRight, new object[] { "fieldId" });

            mi1.Invoke(ModifyTable("ImportObject"), new object[] { "tableId" });

            var heading = ModifyTable("Heading");
            mi1.Invoke(heading, new object[] { "listTableId" });
            // Re-adds the single-column listTableId index that step 6 deleted. The composite name
            // plus listTableId index is not recreated.
            heading.AddIndex("listTableId");

            var udefField = ModifyTable("UdefField");
            mi1.Invoke(udefField, new object[] { "listTableId" });
            mi2.Invoke(udefField, new object[] { "columnId" });

            mi1.Invoke(ModifyTable("UdListDefinition"), new object[] { "listTableId" });

            var relationTarget = ModifyTable("RelationTarget");
            mi1.Invoke(relationTarget, new object[] { "source_table" });
            mi1.Invoke(relationTarget, new object[] { "destination_table" });
            mi1.Invoke(ModifyTable("Selection"), new object[] { "targetTableNumber" });
            mi1.Invoke(ModifyTable("travelidmapping"), new object[] { "table_number" });
            mi1.Invoke(ModifyTable("mergeMoveLog"), new object[] { "tableNumber" });
            mi1.Invoke(ModifyTable("StatusDef"), new object[] { "ownerTable" });

            var text = ModifyTable("Text");
            text.ModifyField("updatedCount", "Table number of list table that this text contains an extension of; this is obsolete functionality");
            // The field description is changed first, and then updatedCount is marked as a
            // table-number column like the others.
            mi1.Invoke(text, new object[] { "updatedCount" });

            mi2.Invoke(ModifyTable("SearchCriterion"), new object[] { "criterionId" });
            mi2.Invoke(ModifyTable("ImportDefault"), new object[] { "dbFieldId" });
            mi2.Invoke(ModifyTable("ImportField"), new object[] { "dbFieldId" });
            mi2.Invoke(ModifyTable("OLEField"), new object[] { "fieldId" });
            mi2.Invoke(ModifyTable("RefCounts"), new object[] { "fieldId" });

            // Each of these composite indexes keeps its columns in the order they are passed.
            ModifyTable("WebAppUsage").AddIndex("ViewState", "TimeStamp", "AssocId");
            ModifyTable("Credentials").AddIndex("CredentialType", "IsActive", "Credentials_id", "ValidFrom", "ValidTo");
            ModifyTable("S_Picture_Folder").AddIndex("Parent_Id", "Folder_Type");
        }

        public override void CustomPriming()
        {
            // If HeadingTemp is missing or the database is not Oracle, an empty DataTable is used,
            // so the loop runs zero times.
            DataTable headingData = TableExistsInDatabase("HeadingTemp") && DatabaseManagement.IsOracle(DatabaseMajor) ?
                ExecuteSelect("SELECT {HeadingTemp.HeadingTemp_Id}, {HeadingTemp.OriginalListTableId} FROM {HeadingTemp}") : new DataTable();

            string sql = "UPDATE {Heading} SET {Heading.ListTableId} = {@listTableId} WHERE {Heading.Heading_Id} = {@headingId}";

            // Column 0 holds the heading id that step 6 copied, and column 1 holds the saved
            // ListTableId. For example, the row (12, 105) sets ListTableId to 105 on heading 12.
            // Convert.ToInt16 throws for values outside -32768..32767 and for DBNull.
            foreach(DataRow row in headingData.Rows)
                ExecuteSql(sql, new {headingId = row.ItemArray[0], listTableId = Convert.ToInt16(row.ItemArray[1])});
        }
    }
}
