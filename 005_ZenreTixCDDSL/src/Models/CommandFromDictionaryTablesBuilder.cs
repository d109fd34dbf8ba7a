/*
 * Builds a fixed set of builder commands that describe ten dictionary tables, for use as one
 * releasable step. BuildCommandList starts a list with a single step command, then calls AddTable
 * once per table and fills each returned table command with fields and indexes. AddTable appends
 * every table command to that shared list. AddField appends each field command to the table
 * command it is given, and index commands are added straight to that table's IndexCommands.
 * Because each table's fields and indexes are reached through the command AddTable returned,
 * AddTable has to run before anything is added to that table. The list order follows the call
 * order: the step command comes first, then the tables in the order they are declared below.
 */
using System.Collections.Generic;
using ZenreTix.CD.DSL.PhysicalDatabase;
using ZenreTix.CD.DSL.V1.StepModel;
using ZenreTix.CD.DSL.V1.Builder;

namespace ZenreTix.CD.DSL.Models {

    /// <summary>
    /// Builds a list of commands for the meta tables
    /// </summary>
    public class CommandFromDictionaryTablesBuilder {

        /// <summary>
        /// Returns a new list of eleven commands on each call: one step command followed by ten
        /// table commands. Every command object is created fresh here, so a caller can change the
        /// result without affecting later calls.
        /// </summary>
        public List<BuilderCommand> BuildCommandList(DatabaseManagement dbm, bool includeOnlyPhysicalTables = false) {

            // The step command is placed in the list initializer so it is always at index 0, ahead
            // of every table command that AddTable appends.
            List<BuilderCommand> commandList = new List<BuilderCommand> {
                new BuilderDictionaryStepCommand {
                   Name = @"CRM Dictionary Tables/Fields",
                   State = ReleaseState.Releasable,
                   StepNumber = 1,
                   Description = @"Legacy CRM Dictionary tables used in 8.0 and earlier"
                }
            };

            // commands refers to the same list object as commandList, so everything AddTable
            // appends lands in the list that is finally returned.
            var commands = commandList;

            // Every table here gets string.Empty as its description. tableCmd is reassigned for
            // each new table, so fields and indexes added after a reassignment belong to the
            // newest table only.
            var tableCmd = this.AddTable(commands, "ConceptualDatabase", string.Empty);

            // Only the id fields pass true for notNull; every other field in every table passes
            // false. Fields that leave off the last two arguments get a null default value and a
            // MaxLength of 0.
            this.AddField(tableCmd, "id", "Primary key", true, DictFieldType.Int32);
            // String fields pass null for defaultValue only so that they can reach the maxLength
            // argument by position. Here that gives MaxLength 29, while non-string fields keep
            // MaxLength 0.
            this.AddField(tableCmd, "name", "Name of the database (ZenreTix5)", false, DictFieldType.String, null, 29);
            this.AddField(tableCmd, "metaversion", "Version of the data dictionary schema", false, DictFieldType.Int16);
            this.AddField(tableCmd, "metarevision", "Revision of the data dictionary schema", false, DictFieldType.Int64);
            this.AddField(tableCmd, "version", "Major version of the database", false, DictFieldType.Int16);
            this.AddField(tableCmd, "revision", "Minor version of the database", false, DictFieldType.Int64);
            this.AddField(tableCmd, "ctab_checksum", "Not used", false, DictFieldType.UInt16);
            this.AddField(tableCmd, "checksum", "Not used", false, DictFieldType.UInt16);

            // Each table's first index is a unique clustered index on id. The names in Fields are
            // the same strings given to AddField, and nothing here checks them against the table's
            // fields. Renaming a field therefore needs the same change in every index that lists
            // it.
            tableCmd.IndexCommands.Add(new BuilderAddIndexCommand { Fields = new List<string>(new string[] { "id" }), IsClustered = true, IsFulltext = false, IsUnique = true });
            // This is a secondary, non-unique index on name, so two rows with the same name are
            // allowed.
            tableCmd.IndexCommands.Add(new BuilderAddIndexCommand { Fields = new List<string>(new string[] { "name" }), IsClustered = false, IsFulltext = false, IsUnique = false });

            tableCmd = this.AddTable(commands, "ConceptualTable", string.Empty);

            // From this table on, id is UInt64, unlike the Int32 id of ConceptualDatabase above.
            this.AddField(tableCmd, "id", "Primary key", true, DictFieldType.UInt64);
            this.AddField(tableCmd, "tablenumber", "SODBIF table number", false, DictFieldType.Int64);
            this.AddField(tableCmd, "conceptualdatabase_id", "Foreign key to conceptualdatabase", false, DictFieldType.UInt64);
            this.AddField(tableCmd, "name", "Name of the table", false, DictFieldType.String, null, 29);
            this.AddField(tableCmd, "version", "Not Used", false, DictFieldType.Int64);
            this.AddField(tableCmd, "vlenstartfieldnumber", "Field no. of first “variable-length” (i.e., binary text/image) field; in ctree this must be the last field in the table.  If no such field, -1", false, DictFieldType.Int64);
            this.AddField(tableCmd, "sequencefieldnumber", "Field no. of the primary key field for the table, with values allocated through sequence. Code implementation is inconsistent and does not always check this parameter, so in practice it must always be 0 – the first field.", false, DictFieldType.Int64);
            // The description string is stored exactly as written, including the embedded para
            // tags. Whatever reads Description receives those tags as part of the text.
            this.AddField(tableCmd, "cfld_checksum", "Low byte: table rank during prototype/satellite generation. 0 means “in no particular order, after tables with specified ranks”. Non-zero values specify the processing order, lowest first. So a table with rank 3 is processed after table(s) with rank 2, and before rank 4. The Area Management filtering function uses extensive caching to achieve single-pass filtering and therefore needs some of the tables in a particular order.  </para><para>The second-lowest byte has the same meaning, but is used during Rebuild operations. Currently it is always 0, as rebuild has no special needs for ranking.", false, DictFieldType.UInt16);
            this.AddField(tableCmd, "checksum", "Bit-mapped field with “table extra attributes”.", false, DictFieldType.UInt16);

            tableCmd.IndexCommands.Add(new BuilderAddIndexCommand { Fields = new List<string>(new string[] { "id" }), IsClustered = true, IsFulltext = false, IsUnique = true});
            // Composite index: the key order is the order of the names in the list,
            // conceptualdatabase_id first and then tablenumber. Swapping the two names gives a
            // different index.
            tableCmd.IndexCommands.Add(new BuilderAddIndexCommand { Fields = new List<string>(new string[] { "conceptualdatabase_id", "tablenumber" }), IsClustered = false, IsFulltext = false, IsUnique = false });

            // ConceptualField follows the same pattern as the tables above: an id primary key, a
            // foreign key column, then descriptive fields.
            tableCmd = this.AddTable(commands, "ConceptualField", string.Empty);

            this.AddField(tableCmd, "id", "Primary key", true, DictFieldType.UInt64);
            this.AddField(tableCmd, "fieldnumber", "SODBIF field ID", false, DictFieldType.Int64);
            this.AddField(tableCmd, "conceptualtable_id", "Foreign key to counseptualtable", false, DictFieldType.UInt64);
            this.AddField(tableCmd, "name", "Name of the field", false, DictFieldType.String, null, 29);
            this.AddField(tableCmd, "type", "Type, from inc iftypes.h enum EFieldType", false, DictFieldType.Int64);
            this.AddField(tableCmd, "fsize", "Field size in bytes, for all types", false, DictFieldType.Int64);
            this.AddField(tableCmd, "offset", "Field offset from start of record, taking alignment into account (#pragma pack(2))", false, DictFieldType.Int64);
            this.AddField(tableCmd, "isunique", "Unique flag", false, DictFieldType.Int64);
            this.AddField(tableCmd, "isnotnull", "Not null (in database, not the same as “mandatory” in the GUI)", false, DictFieldType.Int64);
            this.AddField(tableCmd, "nullvalue", "The value to be interpreted as null, this functionality is NOT used and the value is always 0.", false, DictFieldType.Int64);
            this.AddField(tableCmd, "keytype", "Bitmapped field: 0x01 – field is a key; 0x02 – primary key; 0x04 – foreign key. Various combinations are defined in inc idicdef.h, enum EKeyFlag ", false, DictFieldType.Int64);
            this.AddField(tableCmd, "checksum", "Bitmapped set of extra field attributes, as listed below", false, DictFieldType.UInt16);

            tableCmd.IndexCommands.Add(new BuilderAddIndexCommand { Fields = new List<string>(new string[] { "id" }), IsClustered = true, IsFulltext = false, IsUnique = true });
            // This composite index leads with the parent key conceptualtable_id, followed by
            // fieldnumber.
            tableCmd.IndexCommands.Add(new BuilderAddIndexCommand { Fields = new List<string>(new string[] { "conceptualtable_id", "fieldnumber" }), IsClustered = false, IsFulltext = false, IsUnique = false });

            // PhysicalSchema is the first table that gets two separate non-unique indexes next to
            // its id index.
            tableCmd = this.AddTable(commands, "PhysicalSchema", string.Empty);

            this.AddField(tableCmd, "id", "Primary key", true, DictFieldType.UInt64);
            this.AddField(tableCmd, "conceptualdatabase_id", "Foreign key to conceptualdatabase", false, DictFieldType.UInt64);
            this.AddField(tableCmd, "name", "Name of the schema", false, DictFieldType.String, null, 29);
            this.AddField(tableCmd, "pdb_checksum", "Not used", false, DictFieldType.UInt16);
            this.AddField(tableCmd, "checksum", "Not used", false, DictFieldType.UInt16);

            tableCmd.IndexCommands.Add(new BuilderAddIndexCommand { Fields = new List<string>(new string[] { "id" }), IsClustered = true, IsFulltext = false, IsUnique = true });
            tableCmd.IndexCommands.Add(new BuilderAddIndexCommand { Fields = new List<string>(new string[] { "conceptualdatabase_id" }), IsClustered = false, IsFulltext = false, IsUnique = false });
            tableCmd.IndexCommands.Add(new BuilderAddIndexCommand { Fields = new List<string>(new string[] { "name" }), IsClustered = false, IsFulltext = false, IsUnique = false });

            tableCmd = this.AddTable(commands, "PhysicalDatabase", string.Empty);

            this.AddField(tableCmd, "id", "Primary key", true, DictFieldType.UInt64);
            this.AddField(tableCmd, "physicalschema_id", "Foreign key to physicalschema", false, DictFieldType.UInt64);
            this.AddField(tableCmd, "name", "Name of the schema", false, DictFieldType.String, null, 29);
            // The "0" here is the field's description text, not a default value. defaultValue
            // stays null for this field.
            this.AddField(tableCmd, "type", "0", false, DictFieldType.Int64);
            this.AddField(tableCmd, "ptab_checksum", "Random value used by the local dictionary cache. To shorten login times, the contents of the dictionary tables is cached locally to a file, and this field is used as a checksum to verify the validity of the cache. It is set by the first login through SODBIF.", false, DictFieldType.UInt16);
            this.AddField(tableCmd, "checksum", "Not used", false, DictFieldType.UInt16);

            tableCmd.IndexCommands.Add(new BuilderAddIndexCommand { Fields = new List<string>(new string[] { "id" }), IsClustered = true, IsFulltext = false, IsUnique = true });
            tableCmd.IndexCommands.Add(new BuilderAddIndexCommand { Fields = new List<string>(new string[] { "physicalschema_id" }), IsClustered = false, IsFulltext = false, IsUnique = false });

            // PhysicalTable has two foreign key columns, and each one gets its own single-column
            // index below.
            tableCmd = this.AddTable(commands, "PhysicalTable", string.Empty);

            this.AddField(tableCmd, "id", "Primary key", true, DictFieldType.UInt64);
            this.AddField(tableCmd, "conceptualtable_id", "Foreign key to counseptualtable", false, DictFieldType.UInt64);
            this.AddField(tableCmd, "physicaldatabase_id", "Foreign key to physicaldatabase", false, DictFieldType.UInt64);
            this.AddField(tableCmd, "tablenumber", "SODBIF table id", false, DictFieldType.Int64);
            this.AddField(tableCmd, "name", "Name of the table, as used in the database", false, DictFieldType.String, null, 29);
            // prefix is the only string field whose MaxLength is 19; every other string field here
            // uses 29.
            this.AddField(tableCmd, "prefix", "Not used, “SO”", false, DictFieldType.String, null, 19);
            this.AddField(tableCmd, "master", "This and the following fields are only used by the Ctree implementation and contain values specific to Ctree", false, DictFieldType.UInt32);
            // An empty description is passed as an empty string, not null, so Description is never
            // null for these fields.
            this.AddField(tableCmd, "datafilextent", "", false, DictFieldType.Int64);
            this.AddField(tableCmd, "indexfilextent", "", false, DictFieldType.Int64);
            this.AddField(tableCmd, "datafilemode", "", false, DictFieldType.UInt32);
            this.AddField(tableCmd, "indexfilemode", "", false, DictFieldType.UInt32);
            this.AddField(tableCmd, "pfld_checksum", "", false, DictFieldType.UInt16);
            this.AddField(tableCmd, "checksum", "Not used", false, DictFieldType.UInt16);

            tableCmd.IndexCommands.Add(new BuilderAddIndexCommand { Fields = new List<string>(new string[] { "id" }), IsClustered = true, IsFulltext = false, IsUnique = true });
            tableCmd.IndexCommands.Add(new BuilderAddIndexCommand { Fields = new List<string>(new string[] { "conceptualtable_id" }), IsClustered = false, IsFulltext = false, IsUnique = false });
            tableCmd.IndexCommands.Add(new BuilderAddIndexCommand { Fields = new List<string>(new string[] { "physicaldatabase_id" }), IsClustered = false, IsFulltext = false, IsUnique = false });

            // PhysicalField links a conceptual field to a physical table through its two foreign
            // key columns. Each of those columns gets its own index below.
            tableCmd = this.AddTable(commands, "PhysicalField", string.Empty);

            this.AddField(tableCmd, "id", "Primary key", true, DictFieldType.UInt64);
            this.AddField(tableCmd, "conceptualfield_id", "Foreign key to conceptual field", false, DictFieldType.UInt64);
            this.AddField(tableCmd, "physicaltable_id", "Foreign key to physicaltable", false, DictFieldType.UInt64);
            this.AddField(tableCmd, "name", "Name of the field", false, DictFieldType.String, null, 29);
            this.AddField(tableCmd, "type", "Field type, taken from enum EPFieldType in inc idicdef.h", false, DictFieldType.Int64);
            this.AddField(tableCmd, "fsize", "Field size in bytes, for all types", false, DictFieldType.Int64);
            // The offset rule in this description is text only. No code here computes or checks
            // offsets.
            this.AddField(tableCmd, "offset", "Offset from start of record, note this is the value in cfield.offset + 2 if this is a Ctree database", false, DictFieldType.Int64);
            this.AddField(tableCmd, "checksum", "Not used", false, DictFieldType.UInt16);

            tableCmd.IndexCommands.Add(new BuilderAddIndexCommand { Fields = new List<string>(new string[] { "id" }), IsClustered = true, IsFulltext = false, IsUnique = true });
            tableCmd.IndexCommands.Add(new BuilderAddIndexCommand { Fields = new List<string>(new string[] { "conceptualfield_id" }), IsClustered = false, IsFulltext = false, IsUnique = false });
            tableCmd.IndexCommands.Add(new BuilderAddIndexCommand { Fields = new List<string>(new string[] { "physicaltable_id" }), IsClustered = false, IsFulltext = false, IsUnique = false });

            // DicIndex holds one row per index and hangs off physicaltable_id. IndexField below
            // refers back to it through index_id.
            tableCmd = this.AddTable(commands, "DicIndex", string.Empty);

            this.AddField(tableCmd, "id", "Primary key", true, DictFieldType.UInt64);
            this.AddField(tableCmd, "physicaltable_id", "Foreign key to the physical table", false, DictFieldType.UInt64);
            this.AddField(tableCmd, "name", "Name of the index", false, DictFieldType.String, null, 29);
            this.AddField(tableCmd, "type", "0 if Ctree, 1 on ODBC databases if the index is to be “clustered”", false, DictFieldType.Int64);
            this.AddField(tableCmd, "isunique", "Is the index unique", false, DictFieldType.Int64);
            this.AddField(tableCmd, "pfld_checksum", "Not used", false, DictFieldType.UInt16);
            this.AddField(tableCmd, "checksum", "Not used", false, DictFieldType.UInt16);

            tableCmd.IndexCommands.Add(new BuilderAddIndexCommand { Fields = new List<string>(new string[] { "id" }), IsClustered = true, IsFulltext = false, IsUnique = true });
            tableCmd.IndexCommands.Add(new BuilderAddIndexCommand { Fields = new List<string>(new string[] { "physicaltable_id" }), IsClustered = false, IsFulltext = false, IsUnique = false });

            // IndexField stores the columns of each index, one row per segment.
            tableCmd = this.AddTable(commands, "IndexField", string.Empty);

            this.AddField(tableCmd, "id", "Primary key", true, DictFieldType.UInt64);
            this.AddField(tableCmd, "index_id", "Foregin key to the index (in dicindex)", false, DictFieldType.UInt64);
            this.AddField(tableCmd, "physicalfield_id", "Foregin key to physicalfield", false, DictFieldType.UInt64);
            this.AddField(tableCmd, "segmentnumber", "The order of the field in the index", false, DictFieldType.Int64);
            this.AddField(tableCmd, "segmentmode", "Only used for Ctree", false, DictFieldType.UInt32);
            this.AddField(tableCmd, "checksum", "Not used", false, DictFieldType.UInt16);

            tableCmd.IndexCommands.Add(new BuilderAddIndexCommand { Fields = new List<string>(new string[] { "id" }), IsClustered = true, IsFulltext = false, IsUnique = true });
            // Composite index: index_id comes before segmentnumber, so entries are keyed by index
            // first and then by segment position.
            tableCmd.IndexCommands.Add(new BuilderAddIndexCommand { Fields = new List<string>(new string[] { "index_id", "segmentnumber" }), IsClustered = false, IsFulltext = false, IsUnique = false });
            tableCmd.IndexCommands.Add(new BuilderAddIndexCommand { Fields = new List<string>(new string[] { "physicalfield_id" }), IsClustered = false, IsFulltext = false, IsUnique = false });

            // Relationship has the most fields of the ten tables. Several of them pass an empty
            // string as their description.
            tableCmd = this.AddTable(commands, "Relationship", string.Empty);

            this.AddField(tableCmd, "id", "Primary key", true, DictFieldType.UInt64);
            this.AddField(tableCmd, "name", "Name of the relation", false, DictFieldType.String, null, 29);
            this.AddField(tableCmd, "from_foreignkey_id", "Foreign key to physicalfield for the foreign key part of the relation", false, DictFieldType.UInt64);
            this.AddField(tableCmd, "to_primarykey_id", "Foreign key to physicalfield for the primary key of the relation", false, DictFieldType.UInt64);
            this.AddField(tableCmd, "cardinality", "", false, DictFieldType.Int64);
            this.AddField(tableCmd, "extension", "", false, DictFieldType.UInt32);
            this.AddField(tableCmd, "numxfields", "", false, DictFieldType.Int64);
            this.AddField(tableCmd, "xfield1_id", "", false, DictFieldType.UInt64);
            this.AddField(tableCmd, "xfield2_id", "", false, DictFieldType.UInt64);
            this.AddField(tableCmd, "xfieldval1", "", false, DictFieldType.Int16);
            this.AddField(tableCmd, "xfieldval2", "", false, DictFieldType.Int16);
            this.AddField(tableCmd, "opcode", "", false, DictFieldType.UInt32);
            this.AddField(tableCmd, "opdata", "", false, DictFieldType.UInt16);
            this.AddField(tableCmd, "checksum", "", false, DictFieldType.UInt16);

            // Relationship gets only the clustered id index; none of its key fields gets a
            // secondary index here.
            tableCmd.IndexCommands.Add(new BuilderAddIndexCommand { Fields = new List<string>(new string[] { "id" }), IsClustered = true, IsFulltext = false, IsUnique = true });


            // The returned list is the same object that was built in place above.
            return commands;
        }

        /// <summary>
        /// Creates a table command with every optional flag off, replication set to Distribute and
        /// ownership set to ZenreTix. It appends the command to the list and returns it.
        /// FieldCommands and IndexCommands start as empty lists because callers add to them
        /// directly; leaving them null would make those Add calls throw.
        /// </summary>
        private BuilderAddTableCommand AddTable(List<BuilderCommand> commands, string tableName, string description) {

            // Every table command gets the same fixed settings, and only the name and description
            // vary between tables. CppName and NsName come from the ToCppName and ToNsName
            // extension methods applied to the table name. Any change to a flag here therefore
            // applies to all ten tables.
            var cmd = new BuilderAddTableCommand {
                Name = tableName,
                Description = description,
                CppName = tableName.ToCppName(),
                NsName = tableName.ToNsName(),
                HDB = HDBFlags.None,
                MDO = MDOFlags.None,
                Replication = ReplicationFlags.Distribute,
                Udef = UdefFlags.None,
                Sentry = SentryFlags.None,
                CanHaveCsExtraFields = false,
                CsDirectAccess = false,
                HasVisibleFor = false,
                NoPreviewPane = false,
                OwnedByZenreTix = true,
                FieldCommands = new List<BuilderCommand>(),
                BulkImportFacade = false,
                IndexCommands = new List<BuilderCommand>(),
                HasAutoIncrementPK = false
            };

            // The table is appended before it is returned, so its position in the list matches the
            // order of the AddTable calls.
            commands.Add(cmd);
            return cmd;
        }

        /// <summary>
        /// Creates one field command and appends it to the given table command's FieldCommands.
        /// Arguments that are left off default to nullable, type NotSet, no default value and
        /// MaxLength 0. The table command must have a non-null FieldCommands list, which AddTable
        /// supplies. The new field command is returned so that a caller can adjust it further.
        /// </summary>
        private BuilderAddFieldCommand AddField(BuilderAddTableCommand cmd, string name, string description, bool notNull = false, DictFieldType type = DictFieldType.NotSet, object defaultValue = null, int maxLength = 0) {

            // Hash, search, relation, sentry and hide settings are fixed to their off values for
            // every field. Only the name, description, nullability, type, default value and length
            // come from the arguments. CppName and NsName are derived from the field name in the
            // same way AddTable derives them from the table name.
            var field = new BuilderAddFieldCommand {
                Name = name,
                CppName = name.ToCppName(),
                NsName = name.ToNsName(),
                Description = description,
                CsLangHide = false,
                Hash = HashFlags.None,
                MaxLength = maxLength,
                NotNull = notNull,
                Relation = LegacyRelation.None,
                Search = SearchFlags.None,
                Sentry = FieldSentryFlags.None,
                DefaultValue = defaultValue,
                Type = type,
                OwnedByZenreTix = true
            };

            // Fields are kept in call order, so in every table built above id is the first entry
            // in FieldCommands.
            cmd.FieldCommands.Add(field);
            return field;
        }
    }
}
