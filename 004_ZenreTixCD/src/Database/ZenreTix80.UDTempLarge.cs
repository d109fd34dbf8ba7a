/*
 * Adds the udtempLarge table to the dictionary step through one fluent builder chain: legacy table
 * names, code-generation flags, a legacy primary key and nine 199-length string fields.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    /// <summary>
    /// Dictionary step of ZenreTix.
    /// </summary>
    public partial class ZenreTix80 : ZenreTix.CD.DSL.V1.StepModel.DictionaryStep
    {
        /// <summary>
        /// Works only through calls on this instance and its chained results.
        /// </summary>
        private void CreateTableUDTempLarge()
        {
            // The second SetFieldNames call is chained after PrimaryKey, so it acts on that call's
            // result. The string fields are then added in order, string41 through string49.
            this.CreateTable("udtempLarge", "User-defined fields")
                .Legacy.SetTableNames("UdtempLarge", "UDTempLarge")
                .TableProperties.CodeGeneration(MDOFlags.None, HDBFlags.BDD, UdefFlags.Udef2, SentryFlags.None)
                .Legacy.PrimaryKey("udtempLarge_id", "Primary key").Legacy.SetFieldNames("id", "UdtempLargeId")
                .AddString("string41", "string value 41, indexed", 199)
                .AddString("string42", "string value 42,  indexed", 199)
                .AddString("string43", "string value 43, indexed", 199)
                .AddString("string44", "string value 44, indexed", 199)
                .AddString("string45", "string value 45, not indexed", 199)
                .AddString("string46", "string value 46, not indexed", 199)
                .AddString("string47", "string value 47, not indexed", 199)
                .AddString("string48", "string value 48, not indexed", 199)
                .AddString("string49", "string value 49, not indexed", 199);
        }
    }
}
