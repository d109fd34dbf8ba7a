/*
 * Defines the schema of a table where each row holds a long text belonging to an owner record and
 * identified by owner ID and text type, built as one fluent chain of table settings, fields and
 * indexes.
 */
using ZenreTix.CD.DSL.V1;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    // ReSharper disable once InconsistentNaming
    public partial class ZenreTix80 : DictionaryStep
    {
        private void CreateTableText()
        {
            // The composite index on owner_id then type matches looking up an owner's text in a
            // given role; if seqno chaining is used, a 5000-character text needs three rows, since
            // two rows of 2047 hold only 4094.
            CreateTable("text", "Long text fields from all over the system")
                .Legacy.SetTableNames("Text", "Text")
                .TableProperties.CodeGeneration(MDOFlags.None, HDBFlags.HdbDevelopment | HDBFlags.CacheSingleton, UdefFlags.None, SentryFlags.CachableSearch)
                .TableProperties.Replication(Add: ReplicationFlags.Jet | ReplicationFlags.RDated | ReplicationFlags.IDated)
                .AddEnum<TextType>("type", "Text type, enum that specifies owning table and role")
                .SetSearch(SearchFlags.Indexed)
                .AddId("owner_id", "Record ID of owner record", isNullable: false)
                .SetSearch(SearchFlags.Indexed)
                .Legacy.SetFieldNames("owner_id", "OwnerId")
                .Legacy.AddComplexRelation(LegacyRelation.TextOwner)
                .AddRegisteredUpdated()
                .AddString("text", "The actual text, max 2047 significant characters even though it is stored as a larger data type on some databases", 2047)
                .SetSearch(SearchFlags.Text)
                .AddUShort("lcid", "Language/culture code of the text, if known. This is a reserved field for future use", isNullable: false)
                .AddUShort("seqno", "Sequence number, for possible chaining of multiple records to store longer texts", isNullable: false)
                .AddIndex("owner_id", "type")
                .AddFulltextIndex("text")
            ;
        }
    }
}
