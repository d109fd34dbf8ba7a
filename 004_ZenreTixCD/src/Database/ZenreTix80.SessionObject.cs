/*
 * Defines the session_object table through one fluent builder chain. CreateTable starts the
 * definition, and the Legacy calls attach old-tool table and field names. The id primary key is
 * declared first, then the owning login foreign key and the data columns are appended.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Only declares schema; the table object returned by the first chain is extended below.
        /// </summary>
        void CreateTableSessionObject()
        {
            // Creates the table
            var table = CreateTable("session_object", "Generic session object, accessible from ejscript etc, typically xml or name=value syntax, may be stored over several rows if big", false, false, null).Legacy.SetTableNames("session_object", "SessionObject").TableProperties.CsDirectAccess().Legacy.PrimaryKey("id", "The primary key (auto-incremented)").Legacy.SetFieldNames("id", "SessionObjectId").Legacy.SetFieldNames("id", "SessionObjectId");

            // The value column passes int.MaxValue as its length argument, and part passes 0 as
            // its default.
            table
                .AddForeignKey("login_id", "The id of the login session owning this session object", "login", true, -1, null, null, true, null)
                .Legacy.SetFieldNames("login_id", "LoginId") // <- setss the DSL properties for backwards compatibility with the old DSL tool
                .AddString("name", "A unique name for the entry", 255, true, "", null, null, true, null)
                .AddInt("part", "Part number used to concatinate long values", true, 0, null, null, null, null)
                .AddString("value", "The object value", int.MaxValue, null, null, null, null, null, null).Legacy.SetFieldNames("value", "SessionValue")
                .AddDateTime("created_at", "When the object was posted.", null, null, null, null, null, null, null).Legacy.SetFieldNames("created_at", "CreatedAt");
        }
    }
}
