/*
 * Declares the udappntlarge table through a single fluent builder chain. The chain first sets
 * legacy names and table-level code generation and replication properties, then appends the string
 * columns in order from 41 to 49. Each column gets its search flag straight after it is added. The
 * method belongs to the partial ZenreTix80 dictionary step class.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : ZenreTix.CD.DSL.V1.StepModel.DictionaryStep
    {

       

        /// <summary>
        /// Part of the ZenreTix80 dictionary step. It declares the udappntlarge table with nine
        /// 199-character string columns, string41 through string49. Every column is registered for
        /// FT1 full-text search, whether or not it is indexed.
        /// </summary>
        private void CreateTableUDAppntLarge()
        {
            // The eighth AddString argument separates the two column groups: true for string41 to
            // string44, whose descriptions say indexed, and null for string45 to string49, whose
            // descriptions say not indexed. The replication value ORs three flags into one
            // argument, so triggers are enabled and both inserts and updates are replicated.
            // MatchcodeOff is the only code generation flag set. The legacy call lists two casings
            // of the table name.
            CreateTable("udappntlarge", "User-defined fields", false, false, null)
                .Legacy.SetTableNames("UdAppntLarge", "UDAppntLarge")
                .TableProperties.CodeGeneration(ZenreTix.CD.DSL.V1.StepModel.MDOFlags.None, ZenreTix.CD.DSL.V1.StepModel.HDBFlags.None, ZenreTix.CD.DSL.V1.StepModel.UdefFlags.MatchcodeOff, ZenreTix.CD.DSL.V1.StepModel.SentryFlags.None)
                .TableProperties.Replication(ZenreTix.CD.DSL.V1.StepModel.ReplicationFlags.YesTrigger | ZenreTix.CD.DSL.V1.StepModel.ReplicationFlags.ReplicateInsert | ZenreTix.CD.DSL.V1.StepModel.ReplicationFlags.ReplicateUpdate)
                .AddString("string41", "string value 41, indexed", 199, null, null, null, null, true, null).SetSearch(ZenreTix.CD.DSL.V1.StepModel.SearchFlags.FT1)
                .AddString("string42", "string value 42,  indexed", 199, null, null, null, null, true, null).SetSearch(ZenreTix.CD.DSL.V1.StepModel.SearchFlags.FT1)
                .AddString("string43", "string value 43, indexed", 199, null, null, null, null, true, null).SetSearch(ZenreTix.CD.DSL.V1.StepModel.SearchFlags.FT1)
                .AddString("string44", "string value 44, indexed", 199, null, null, null, null, true, null).SetSearch(ZenreTix.CD.DSL.V1.StepModel.SearchFlags.FT1)
                .AddString("string45", "string value 45, not indexed", 199, null, null, null, null, null, null).SetSearch(ZenreTix.CD.DSL.V1.StepModel.SearchFlags.FT1)
                .AddString("string46", "string value 46, not indexed", 199, null, null, null, null, null, null).SetSearch(ZenreTix.CD.DSL.V1.StepModel.SearchFlags.FT1)
                .AddString("string47", "string value 47, not indexed", 199, null, null, null, null, null, null).SetSearch(ZenreTix.CD.DSL.V1.StepModel.SearchFlags.FT1)
                .AddString("string48", "string value 48, not indexed", 199, null, null, null, null, null, null).SetSearch(ZenreTix.CD.DSL.V1.StepModel.SearchFlags.FT1)
                .AddString("string49", "string value 49, not indexed", 199, null, null, null, null, null, null).SetSearch(ZenreTix.CD.DSL.V1.StepModel.SearchFlags.FT1)
                ;
        }
    }
}
