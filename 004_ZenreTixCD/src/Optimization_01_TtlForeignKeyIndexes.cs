/*
 * Defines a dictionary step whose Structure method adds a three-column index to
 * TravelTransactionLog and deletes two ForeignKey indexes, chaining each change onto ModifyTable's
 * result.
 */
using ZenreTix.CD.DSL.V1.StepModel;

[Dictionary(StepName, StepNumber, ReleaseState.InDevelopment)]
public class Optimization_01_TtlForeignKeyIndexes : DictionaryStep
{
    public const string StepName = "Optimization";
    public const int StepNumber = 1;
    public const ReleaseState State = ReleaseState.InDevelopment;
    public override void Structure()
    {
        ModifyTable("TravelTransactionLog")
            .AddIndex("Type", "TableNumber", "TravelTransactionLog_Id");
        // Two separate indexes are deleted here: one over table_id and record_id together, and one
        // over table_id alone.
        ModifyTable("ForeignKey")
            .DeleteIndex("table_id", "record_id")
            .DeleteIndex("table_id");
    }
}
