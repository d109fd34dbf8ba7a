using System.Collections.Generic;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.GeneratableApi;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    /// <summary>
    /// Registers this step under the dictionary name "ZenreTix" with the number 1 and the state
    /// ReleaseState.Released, which the DSL reads from this attribute. The class derives from
    /// DictionaryStep, and the table it defines comes only from the private method below. That
    /// method uses the fluent CreateTable builder inherited from the base class.
    /// </summary>
    [Dictionary("ZenreTix", 1, ReleaseState.Released)]
    public class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Creates the table UDPersonSmall.
        /// </summary>
        private void CreateTableUDPersonSmall()
        {
            CreateTable("udpersonSmall", "User-defined fields", false)
                .Legacy
                .SetTableNames("UdpersSmall", "UDPersonSmall")
                .TableProperties
                .CodeGeneration(codeGen: MDOFlags.None, hdbFlags: HDBFlags.HdbLongFunctions, udefFlags: UdefFlags.UdefTable, sentryFlags: SentryFlags.NoSentry)
                .TableProperties.Replication(ReplicationFlags.Insert | ReplicationFlags.Update | ReplicationFlags.Delete)
                .Legacy
                .PrimaryKey("udpersonSmall_id", "Primary key")
                .Legacy
                .SetFieldNames("id", "UdpersonSmallId")
                .AddId("long01", "long value 1, indexed", null, null, null, null, true)
                .AddId("long02", "long value 2, indexed", null, null, null, null, true)
                .AddId("long03", "long value 3, indexed", null, null, null, null, true)
                .AddId("long04", "long value 4, indexed", null, null, null, null, true)
                .AddId("long05", "long value 5, not indexed")
                .AddId("long06", "long value 6, not indexed")
                .AddId("long07", "long value 7, not indexed")
                .AddId("long08", "long value 8, not indexed")
                .AddId("long09", "long value 9, not indexed")
                .AddId("long10", "long value 10, not indexed")
                .AddId("long11", "long value 11, not indexed")
                .AddId("long12", "long value 12, not indexed")
                .AddId("long13", "long value 13, not indexed")
                .AddId("long14", "long value 14, not indexed")
                .AddId("long15", "long value 15, not indexed")
                .AddId("long16", "long value 16, not indexed")
                .AddId("long17", "long value 17, not indexed")
                .AddId("long18", "long value 18, not indexed")
                .AddId("long19", "long value 19, not indexed")
                .AddId("long20", "long value 20, not indexed")
                .AddId("long21", "long value 21, not indexed")
                .AddId("long22", "long value 22, not indexed")
                .AddId("long23", "long value 23, not indexed")
                .AddId("long24", "long value 24, not indexed")
                .AddId("long25", "long value 25, not indexed")
                .AddId("long26", "long value 26, not indexed")
                .AddId("long27", "long value 27, not indexed")
                .AddId("long28", "long value 28, not indexed")
                .AddId("long29", "long value 29, not indexed")
                .AddId("long30", "long value 30, not indexed")
                .AddId("long31", "long value 31, not indexed")
                .AddId("long32", "long value 32, not indexed")
                .AddId("long33", "long value 33, not indexed")
                .AddId("long34", "long value 34, not indexed")
                .AddId("long35", "long value 35, not indexed")
                .AddId("long36", "long value 36, not indexed")
                .AddId("long37", "long value 37, not indexed")
                .AddId("long38", "long value 38, not indexed")
                .AddId("long39", "long value 39, not indexed")
                .AddId("long40", "long value 40, not indexed")
                .AddId("long41", "long value 41, not indexed")
                .AddId("long42", "long value 42, not indexed")
                .AddId("long43", "long value 43, not indexed")
                .AddId("long44", "long value 44, not indexed")
                .AddId("long45", "long value 45, not indexed")
                .AddId("long46", "long value 46, not indexed")
                .AddId("long47", "long value 47, not indexed")
                .AddId("long48", "long value 48, not indexed")
                .AddId("long49", "long value 49, not indexed")
                .AddId("long50", "long value 50, not indexed")
                .AddId("long51", "long value 51, not indexed")
                .AddId("long52", "long value 52, not indexed")
                .AddId("long53", "long value 53, not indexed")
                .AddId("long54", "long value 54, not indexed")
                .AddId("long55", "long value 55, not indexed")
                .AddId("long56", "long value 56, not indexed")
                .AddId("long57", "long value 57, not indexed")
                .AddId("long58", "long value 58, not indexed")
                .AddId("long59", "long value 59, not indexed")
                .AddId("long60", "long value 60, not indexed")
                .AddString("string01", "string value 1, indexed", 39, null, null, null, null, true).SetSearch(SearchFlags.Default)
                .AddString("string02", "string value 2, indexed", 39, null, null, null, null, true).SetSearch(SearchFlags.Default)
                .AddString("string03", "string value 3, indexed", 39, null, null, null, null, true).SetSearch(SearchFlags.Default)
                .AddString("string04", "string value 4, indexed", 39, null, null, null, null, true).SetSearch(SearchFlags.Default)
                .AddString("string05", "string value 5, not indexed", 39).SetSearch(SearchFlags.Default)
                .AddString("string06", "string value 6, not indexed", 39).SetSearch(SearchFlags.Default)
                .AddString("string07", "string value 7, not indexed", 39).SetSearch(SearchFlags.Default)
                .AddString("string08", "string value 8, not indexed", 39).SetSearch(SearchFlags.Default)
                .AddString("string09", "string value 9, not indexed", 39).SetSearch(SearchFlags.Default)
                .AddString("string10", "string value 10, not indexed", 39).SetSearch(SearchFlags.Default)
                .AddString("string11", "string value 11, not indexed", 39).SetSearch(SearchFlags.Default)
                .AddString("string12", "string value 12, not indexed", 39).SetSearch(SearchFlags.Default)
                .AddString("string13", "string value 13, not indexed", 39).SetSearch(SearchFlags.Default)
                .AddString("string14", "string value 14, not indexed", 39).SetSearch(SearchFlags.Default)
                .AddString("string15", "string value 15, not indexed", 39).SetSearch(SearchFlags.Default)
                .AddString("string16", "string value 16, not indexed", 39).SetSearch(SearchFlags.Default)
                .AddString("string17", "string value 17, not indexed", 39).SetSearch(SearchFlags.Default)
                .AddString("string18", "string value 18, not indexed", 39).SetSearch(SearchFlags.Default)
                .AddString("string19", "string value 19, not indexed", 39).SetSearch(SearchFlags.Default)
                .AddString("string20", "string value 20, not indexed", 39).SetSearch(SearchFlags.Default)
                .AddString("string21", "string value 21, not indexed", 39).SetSearch(SearchFlags.Default)
                .AddString("string22", "string value 22, not indexed", 39).SetSearch(SearchFlags.Default)
                .AddString("string23", "string value 23, not indexed", 39).SetSearch(SearchFlags.Default)
                .AddString("string24", "string value 24, not indexed", 39).SetSearch(SearchFlags.Default)
                .AddString("string25", "string value 25, not indexed", 39).SetSearch(SearchFlags.Default)
                .AddString("string26", "string value 26, not indexed", 39).SetSearch(SearchFlags.Default)
                .AddString("string27", "string value 27, not indexed", 39).SetSearch(SearchFlags.Default)
                .AddString("string28", "string value 28, not indexed", 39).SetSearch(SearchFlags.Default)
                .AddString("string29", "string value 29, not indexed", 39).SetSearch(SearchFlags.Default)
                .AddString("string30", "string value 30, not indexed", 39).SetSearch(SearchFlags.Default)
                .AddString("string31", "string value 31, not indexed", 39).SetSearch(SearchFlags.Default)
                .AddString("string32", "string value 32, not indexed", 39).SetSearch(SearchFlags.Default)
                .AddString("string33", "string value 33, not indexed", 39).SetSearch(SearchFlags.Default)
                .AddString("string34", "string value 34, not indexed", 39).SetSearch(SearchFlags.Default)
                .AddString("string35", "string value 35, not indexed", 39).SetSearch(SearchFlags.Default)
                .AddString("string36", "string value 36, not indexed", 39).SetSearch(SearchFlags.Default)
                .AddString("string37", "string value 37, not indexed", 39).SetSearch(SearchFlags.Default)
                .AddString("string38", "string value 38, not indexed", 39).SetSearch(SearchFlags.Default)
                .AddString("string39", "string value 39, not indexed", 39).SetSearch(SearchFlags.Default)
                .AddString("string40", "string value 40, not indexed", 39).SetSearch(SearchFlags.Default)
                .AddDouble("double01", "double value 1, indexed", null, null, null, null, true)
                .AddDouble("double02", "double value 2, indexed", null, null, null, null, true)
                .AddDouble("double03", "double value 3, indexed", null, null, null, null, true)
                .AddDouble("double04", "double value 4, indexed", null, null, null, null, true)
                .AddDouble("double05", "double value 5, not indexed")
                .AddDouble("double06", "double value 6, not indexed")
                .AddDouble("double07", "double value 7, not indexed")
                .AddDouble("double08", "double value 8, not indexed")
                .AddDouble("double09", "double value 9, not indexed")
                .AddDouble("double10", "double value 10, not indexed");
        }
    }
}
