/*
 * Holds three private methods of the partial ZenreTix80 step, each defining one table
 * (word_relations, wsdl_description or ziptocity) in a single CreateTable builder chain. Each
 * chain pairs the table, and some of its fields, with legacy names through Legacy.SetTableNames
 * and Legacy.SetFieldNames. When the database is empty, ReadDatabaseModelWithFallback passes a new
 * ZenreTix80 to CommandFromStepBuilder. It applies the resulting commands to a fresh
 * DatabaseModel, then adds partner tables read from the database.
 */
namespace ZenreTix.CD.Database
{
    using ZenreTix;
    using ZenreTix.CD.DSL.V1.StepModel;

    /// <summary>
    /// BuildCommandList takes an
    /// instance of this class when modelling an empty database.
    /// </summary>
    public partial class ZenreTix80 : DictionaryStep
    {
        private void CreateTableWordRelations()
        {
            // Each row joins a kb_entry_words row to a kb_entry row and counts the uses. origin is
            // added through Legacy.AddField with DictFieldType.Enumeration, not through a typed
            // AddEnum.
            base.CreateTable("word_relations", "This table shows which word are used in which FAQ entry, and how many times            they are used in each", false, false, null).
                Legacy.SetTableNames("word_relations", "WordRelations").
                TableProperties.CsDirectAccess().Legacy.
                PrimaryKey("id", "Primary key").
                Legacy.SetFieldNames("id", "WordRelationsId").
                Legacy.SetFieldNames("id", "WordRelationsId")
                .AddForeignKey("entry_word_id", "A reference to the id of the word", "kb_entry_words", true, -1, null, null, true, null).
                Legacy.SetFieldNames("entry_word_id", "EntryWordId")
                .AddForeignKey("entry_id", "A reference to the id of the entry", "kb_entry", true, -1, null, null, true, null)
                .Legacy.SetFieldNames("entry_id", "EntryId")
                .AddInt("used", "Indicates how many times this word is used in the FAQ entry", true, 0)
                .Legacy.AddField(DictFieldType.Enumeration, "origin", "Indicates if it is an entry word (0) or a category word (1).", null, true, 0)
                .Legacy.SetFieldNames("origin", "RelationOrigin");
        }

        private void CreateTableWsdlDescription()
        {
            // body gets 0x7fffffff (int.MaxValue) as its third argument, against 0xff for name.
            base.CreateTable("wsdl_description", "Soap wsdl files", false, false, null).
                Legacy.SetTableNames("wsdl_description", "WsdlDescription").
                TableProperties.CsDirectAccess().Legacy.
                PrimaryKey("id", "Primary key").
                Legacy.SetFieldNames("id", "WsdlDescriptionId").
                Legacy.SetFieldNames("id", "WsdlDescriptionId")
                .AddString("name", "The name of the wsdl file, same as used in the import statements in the wsdl file", 0xff, true, "")
                .AddString("body", "The content of the wsdl file", 0x7fffffff, null, null);
        }

        private void CreateTableZipToCity()
        {
            // Unlike the other two tables, this chain calls no PrimaryKey. It turns off all four
            // kinds of code generation with DontGenerate flags and sets replication for data
            // deltas, forced updates and duplicate-insert checks. The index on country_id and then
            // zipcode serves lookups of a zip code within one country.
            base.CreateTable("ziptocity", "Zip codes and city names. Zip codes used during address entry. You will find more information about addressformat on http://techdoc.example ", false, false, null).
                Legacy.SetTableNames("Zip", "ZipToCity").
                TableProperties.CodeGeneration(MDOFlags.DontGenerate, HDBFlags.DontGenerate, UdefFlags.DontGenerate, SentryFlags.DontGenerate).
                TableProperties.Replication(ReplicationFlags.WantDataDelta | ReplicationFlags.AlwaysForceUpdate | ReplicationFlags.WantDuplicateInsertCheck)
                .AddForeignKey("country_id", "Country this zip table is valid for", "country", new bool?(), new int?(), new bool?(), new bool?(), new bool?(), new bool?()).
                Legacy.SetFieldNames("cntry_id", "CountryId")
                .AddString("zipcode", "Zipcode", 11, true, null, new bool?(), new bool?(), new bool?(), new bool?()).
                Legacy.SetFieldNames("zip", "Zipcode")
                .AddString("city", "City field", 0x4f, true, null, new bool?(), new bool?(), true, new bool?())
                .AddUShort("updatedCount", "Number of updates made to this record", true, null, new bool?(), new bool?(), new bool?(), new bool?())
                .AddIndex(new string[] { "country_id", "zipcode" });
        }
    }
}
