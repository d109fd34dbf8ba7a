/*
 * Step 6 prepares Heading.ListTableId for the marking done in step 7. Structure drops the indexes
 * that use listTableId and creates HeadingTemp. On Oracle, CustomPriming copies each heading's id
 * and ListTableId into HeadingTemp, then clears the column.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1;
using ZenreTix.CD.DSL.V1.DatabaseModel;

using ZenreTix.CD.DSL.V1.StepModel;
using ZenreTix.CD.DSL.PhysicalDatabase;

namespace ZenreTix.CD.DSL.Database
{
    [Dictionary("ZenreTix", 6, ReleaseState.Released)]
    public class ZenreTix_6_TableNumberPrep : DictionaryStep
    {
        public new const int StepNumber = 6;

        public override void Structure()
        {
            ModifyTable("Heading").DeleteIndex("listTableId").DeleteIndex("name", "listTableId");
            CreateTable("HeadingTemp", "Temp table while Heading is patched")
                .AddInt("OriginalListTableId", "The original list table id");
        }

        public override void CustomPriming()
        {
            if(DatabaseManagement.IsOracle(DatabaseMajor))
            {
                // The column order matters: the heading id fills the first HeadingTemp column and
                // ListTableId fills OriginalListTableId. The copy runs before the column is
                // cleared.
                ExecuteSql("INSERT INTO {HeadingTemp} SELECT {Heading.Heading_Id}, {Heading.ListTableId} FROM {Heading}");

                if(DatabaseManagement.IsOracle(DatabaseMajor))
                {
                    ExecuteSql("ALTER TABLE {Heading} MODIFY {Heading.ListTableId} NULL");
                    // Every row becomes NULL. Step 7 restores the values from HeadingTemp.
                    ExecuteSql("UPDATE {Heading} SET {Heading.ListTableId} = NULL");
                }
            }
        }
    }
}
