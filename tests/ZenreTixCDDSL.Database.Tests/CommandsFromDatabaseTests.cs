/*
 * Checks that a dictionary read from a database with no stored model gives the same tables whether
 * its commands are applied directly or rebuilt from the model they produce. It also checks that a
 * partner step declaring those tables again turns into modify commands. LegacyDatabase sets up a
 * throwaway database with the empty dictionary tables, two physical partner tables and the
 * dictionary rows that describe them, and drops it on Dispose; each test creates one with using.
 * Describe flattens a model to text so that two models compare as strings. The second test reads
 * the shared upgraded database alongside the legacy one.
 */
using System.Data;
using ZenreTix.CD.DSL.Implementation.Models;
using ZenreTix.CD.DSL.Models;
using ZenreTix.CD.DSL.PhysicalDatabase;
using ZenreTix.CD.DSL.V1.Builder;
using ZenreTix.CD.DSL.V1.DatabaseModel;
using ZenreTix.CD.DSL.V1.StepModel;
using Xunit;

namespace ZenreTixCDDSL.Database.Tests;

/// <summary>
/// A database of its own holding the legacy CRM dictionary tables, which describe two partner
/// tables acme_owner (owner_id, name) and acme_pet (pet_id, owner_id -> acme_owner, legs default 4,
/// indexed on owner_id); dropped at the end.
/// </summary>
public sealed class LegacyDatabase : IDisposable
{
    /// <summary>
    /// Twelve hex digits of a new Guid keep databases made by parallel or earlier runs from
    /// clashing.
    /// </summary>
    public string Name { get; } = "zt_legacy_" + Guid.NewGuid().ToString("N")[..12];
    public IDbConnection Connection { get; }
    public DatabaseManagement Management { get; }

    public LegacyDatabase()
    {
        UpgradedDatabase.Admin($"CREATE DATABASE {Name}");
        Connection = UpgradedDatabase.Open(Name);
        // The same connection backs every later statement, and the braced names in the SQL below
        // are resolved by this instance with the shared prefix.
        var dm = Management = DatabaseManagement.CreateInstance(DatabaseManagement.DbMSSQL, "", UpgradedDatabase.Prefix, Connection);
        // Creates the dictionary tables themselves, empty, from the commands
        // CommandFromDictionaryTablesBuilder builds for this database; the fresh model only serves
        // as the applicator's target.
        new PhysicalTableApplicator(dm, new()).Apply(new CommandFromDictionaryTablesBuilder().BuildCommandList(dm), new DatabaseModel());
        // Only the key columns exist physically; the other fields are known only from the
        // dictionary rows inserted below.
        dm.ExecuteNonQuery("CREATE TABLE {acme_owner} ({acme_owner.owner_id} INT)");
        dm.ExecuteNonQuery("CREATE TABLE {acme_pet} ({acme_pet.pet_id} INT)");

        Insert("ConceptualDatabase", new { id = 1, name = "crm5" });
        foreach (var (id, name) in new[] { (1, "acme_owner"), (2, "acme_pet") })
        {
            // Each table uses the same id for its conceptual and physical row, so
            // conceptualtable_id = id links the two.
            Insert("ConceptualTable", new { id, conceptualdatabase_id = 1, name, checksum = 0 });
            Insert("PhysicalTable", new { id, conceptualtable_id = id, name, checksum = 0 });
        }
        // Field 0 is the key (type 11, key type 2); a foreign key is type 11 with key type 4, a
        // reference without a relation type 11 with flag 128.
        foreach (var (id, table, fieldnumber, name, type, fsize, keytype, flags, defaultValue) in new[] {
            (11, 1, 0, "owner_id", 11, 4, 2, 0, 0), (12, 1, 1, "name", 17, 41, 0, 0, 0), (13, 1, 2, "record", 11, 4, 0, 128, 0),
            (21, 2, 0, "pet_id", 11, 4, 2, 0, 0), (22, 2, 1, "owner_id", 11, 4, 4, 0, 0), (23, 2, 2, "legs", 5, 2, 0, 0, 4) })
        {
            // The checksum columns carry the flags on the conceptual field and the default value
            // on the physical one, which is how legs ends up with default 4 and record as a
            // reference.
            Insert("ConceptualField", new { id, conceptualtable_id = table, fieldnumber, name, type, fsize, isnotnull = 0, keytype, checksum = flags });
            Insert("PhysicalField", new { id, conceptualfield_id = id, physicaltable_id = table, name, checksum = defaultValue });
        }
        Insert("DicIndex", new { id = 1, physicaltable_id = 2, name = "acme_pet_owner", type = 0, isunique = 0, pfld_checksum = 0 });
        // Field 22 is acme_pet.owner_id; the relationship runs from that foreign key to field 11,
        // acme_owner.owner_id.
        Insert("IndexField", new { id = 1, index_id = 1, physicalfield_id = 22, segmentnumber = 0 });
        Insert("Relationship", new { id = 1, name = "pet_owner", from_foreignkey_id = 22, to_primarykey_id = 11, extension = 0, numxfields = 0 });
    }

    void Insert(string table, object row)
    {
        var names = row.GetType().GetProperties().Select(p => p.Name).ToList();
        Management.ExecuteNonQuery($"INSERT INTO {{{table}}} ({string.Join(", ", names.Select(n => $"{{{table}.{n}}}"))}) VALUES ({string.Join(", ", names.Select(n => $"{{@{n}}}"))})", row);
    }

    public void Dispose()
    {
        // The test's own connection is closed first so that it no longer holds the database open
        // when the drop runs.
        DbConnectionProvider.CloseAndClearConnection(Connection);
        UpgradedDatabase.Admin($"DROP DATABASE IF EXISTS {Name} WITH (FORCE)");
    }
}

[Collection(UpgradedCollection.Name)]
public class CommandsFromDatabaseTests(UpgradedDatabase db)
{
    /// <summary>
    /// Lists each field as name, max length, not null, default and target table, then each index,
    /// e.g. acme_pet(pet_id 0 not null, owner_id 0 -&gt; acme_owner, legs 0 = 4) [owner_id]; field
    /// types are left out and compared separately.
    /// </summary>
    static string Describe(TableModel t) => t.Name + "(" + string.Join(", ", t.Fields.Select(f =>
        $"{f.Name} {f.MaxLength}{(f.NotNull ? " not null" : "")}{(f.DefaultValue != null ? " = " + f.DefaultValue : "")}{(f.Relation?.ToPrimaryKey != null ? " -> " + f.Relation.ToPrimaryKey.Table.Name : "")}"))
        + ")" + string.Concat(t.Indexes.Select(i => $" [{(i.IsUnique ? "unique " : "")}{string.Join(", ", i.Fields.Select(f => f.Name))}]"));

    static string Describe(DatabaseModel model) => string.Join("\n", model.Tables.Select(Describe));

    [Fact]
    public void CommandsFromTheLegacyDictionaryAndFromTheirModelBuildTheSameModel()
    {
        using var legacy = new LegacyDatabase();
        var dm = legacy.Management;
        // With dictionary tables but no stored model the database counts as Pre80, the case the
        // next two builders read.
        Assert.Equal(DatabaseManagement.DatabaseContent.Pre80, dm.InspectDatabase());

        // As KillDatabase reads a database from before the stored model.
        var model = new DatabaseModel();
        var applicator = new DatabaseModelApplicator(null);
        // The CRM dictionary rows give the partner tables, and the dictionary tables' own
        // definitions are then added to the same model.
        applicator.Apply(new CommandFromCrmDictionaryBuilder().BuildCommandList(dm, "ZenreTix", true), model);
        applicator.Apply(new CommandFromDictionaryTablesBuilder().BuildCommandList(dm, true), model);
        Assert.Equal("acme_pet(pet_id 0 not null, owner_id 0 -> acme_owner, legs 0 = 4) [owner_id]", Describe(model["acme_pet"]));
        Assert.Equal([DictFieldType.PK, DictFieldType.Foreign, DictFieldType.ShortInteger], model["acme_pet"].Fields.Select(f => f.Type));
        Assert.Equal("acme_owner(owner_id 0 not null, name 40, record 0)", Describe(model["acme_owner"]));
        Assert.Equal(DictFieldType.Reference, model["acme_owner"]["record"].Type);
        Assert.Equal(12, model.Tables.Count);

        var rebuilt = new DatabaseModel();
        // Rebuilding commands from the model and applying them to an empty one must give the same
        // text, and the same field types in the same order.
        applicator.Apply(new CommandFromDatabaseModelBuilder().BuildCommandList(model), rebuilt);
        Assert.Equal(Describe(model), Describe(rebuilt));
        Assert.Equal(model.Tables.SelectMany(t => t.Fields.Select(f => f.Type)), rebuilt.Tables.SelectMany(t => t.Fields.Select(f => f.Type)));

        // KillDatabase removes the partner tables and the dictionary tables alike, leaving no
        // ZenreTix content.
        dm.KillDatabase();
        Assert.Equal(DatabaseManagement.DatabaseContent.NoZenreTixDb, dm.InspectDatabase());
        Assert.False(dm.VerifyTableExists("acme_pet"));
        Assert.False(dm.VerifyTableExists("ConceptualTable"));
    }

    [Fact]
    public void APartnerStepThatDeclaresReverseEngineeredTablesModifiesThem()
    {
        using var legacy = new LegacyDatabase();
        var applicator = new DatabaseModelApplicator(null);
        // A fresh read of the upgraded database's stored model; with no dictionary name given, the
        // legacy tables are added to it as step PartnerTables 1.
        var model = db.Management.ReadDatabaseModel();
        applicator.Apply(new CommandFromCrmDictionaryBuilder().BuildCommandList(legacy.Management), model);
        Assert.Equal(("PartnerTables", 1), (model["acme_pet"].Created.Name, model["acme_pet"].Created.StepNumber));

        // A partner's own step 1 declares both tables again, with a longer owner name.
        var incoming = new CommandFromCrmDictionaryBuilder().BuildCommandList(legacy.Management, "Acme");
        // The owner's name grows from 40 to 60, so that field is the only difference from what the
        // model already holds.
        var owner = (BuilderAddTableCommand)incoming.Single(c => c.Name == "acme_owner");
        ((BuilderAddFieldCommand)owner.FieldCommands.Single(f => f.Name == "name")).MaxLength = 60;
        // Tables the model already has become modify commands: acme_pet with no index commands,
        // and acme_owner's name as a field change that sets only MaxLength, leaving Type and
        // NotNull null. The first command passes through as the same instance.
        var filtered = new PartnerTableCommandModifier().FilterCommands(incoming, model);

        Assert.Same(incoming[0], filtered[0]);
        var pet = Assert.IsType<BuilderModifyTableCommand>(filtered.Single(c => c.Name == "acme_pet"));
        Assert.Empty(pet.IndexCommands);
        var name = Assert.IsType<BuilderModifyFieldCommand>(Assert.IsType<BuilderModifyTableCommand>(filtered.Single(c => c.Name == "acme_owner")).FieldCommands.Single(f => f.Name == "name"));
        Assert.Equal((60, null, null), (name.MaxLength, name.Type, name.NotNull));

        // Applying the filtered list records the longer name as updated by Acme, while acme_pet
        // keeps PartnerTables as its creator.
        applicator.Apply(filtered, model);
        Assert.Equal((60, "Acme"), (model["acme_owner"]["name"].MaxLength, model["acme_owner"]["name"].Updated.Name));
        Assert.Equal("PartnerTables", model["acme_pet"].Created.Name);
    }
}
