/*
 * Reads the extra_tables and extra_fields catalogs and turns them into builder commands: first one
 * dictionary step, then one add-table command for each kept table row. Fields are attached to
 * their table by matching extra_field.extra_table to the table id. A field's target id is resolved
 * only against the tables that were kept. The Field helper shapes every field command, including
 * the id key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CD.DSL.PhysicalDatabase;
using ZenreTix.CD.DSL.V1.Builder;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Models
{
    /// <summary>
    /// Builds a dictionary step from the CS extra tables (y_ tables) that extra_tables and
    /// extra_fields define: each table with its id key and its x_ fields, marked IsExtraTable
    /// and IsExtraField; a field that points at another extra table becomes a foreign key to it.
    /// Every other field is typed String(255): extra_fields.type and domain are not read.
    /// </summary>
    public class CommandFromEjExtraBuilder
    {
        /// <summary>
        /// The name under which the step command is registered, at step number 1.
        /// </summary>
        public const string DictionaryName = "CS Extra Tables/Fields";

        public List<BuilderCommand> BuildCommandList(DatabaseManagement dbm, bool onlyPhysicalTables)
        {
            // The list always starts with the step command, so a caller gets at least one entry
            // even when nothing else is found.
            var commands = new List<BuilderCommand>
            {
                new BuilderDictionaryStepCommand { Name = DictionaryName, StepNumber = 1, State = ReleaseState.Released, Description = "Extra tables and fields defined in CS" }
            };
            // When either catalog table is absent, no extra tables can be known, so only the step
            // command is returned.
            if (!dbm.VerifyTableExists("extra_tables") || !dbm.VerifyTableExists("extra_fields"))
                return commands;

            // Rows with a blank table_name are dropped. With onlyPhysicalTables, rows whose table
            // does not exist in the database are dropped as well.
            var tables = dbm.ExecuteSelect("SELECT {extra_tables.id}, {extra_tables.table_name} FROM {extra_tables}")
                .Select(r => new { Id = r.GetInt(0), Name = r.GetString(1) })
                .Where(t => !string.IsNullOrWhiteSpace(t.Name) && (!onlyPhysicalTables || dbm.VerifyTableExists(t.Name)))
                .ToList();
            // All field rows are read once; blank names are filtered out later for each table.
            var fields = dbm.ExecuteSelect("SELECT {extra_fields.extra_table}, {extra_fields.target_extra_table}, {extra_fields.field_name} FROM {extra_fields}")
                .Select(r => new { Table = r.GetInt(0), Target = r.GetInt(1), Name = r.GetString(2) })
                .ToList();

            foreach (var table in tables)
            {
                var add = new BuilderAddTableCommand
                {
                    Name = table.Name, Description = "", CppName = table.Name.ToCppName(), NsName = table.Name.ToNsName(),
                    MDO = MDOFlags.None, HDB = HDBFlags.None, Udef = UdefFlags.None, Sentry = SentryFlags.None, Replication = ReplicationFlags.Replicate,
                    NoPreviewPane = false, CanHaveCsExtraFields = false, CsDirectAccess = true, HasVisibleFor = false, BulkImportFacade = false,
                    HasAutoIncrementPK = true,
                    AddAdditionalValues = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) { { "IsExtraTable", "true" } },
                    FieldCommands = new List<BuilderCommand> { Field("id", DictFieldType.PK, null, true) },
                    IndexCommands = new List<BuilderCommand>(),
                };
                foreach (var field in fields.Where(f => f.Table == table.Id && !string.IsNullOrWhiteSpace(f.Name)))
                {
                    // The target is searched for only among the kept tables. For example, if
                    // Target is 7 and no kept table has id 7, because that row was dropped, the
                    // field becomes a String with no PrimaryTable.
                    var target = tables.FirstOrDefault(t => t.Id == field.Target);
                    add.FieldCommands.Add(Field(field.Name, target == null ? DictFieldType.String : DictFieldType.ForeignKey, target?.Name, false));
                }
                // Table commands follow the order in which the extra_tables rows were read.
                commands.Add(add);
            }
            return commands;
        }

        /// <summary>
        /// MaxLength is 255 for String and 0 for every other type. isKey makes the field NotNull
        /// and leaves out IsExtraField, so only the id key is not marked as an extra field.
        /// </summary>
        private static BuilderAddFieldCommand Field(string name, DictFieldType type, string primaryTable, bool isKey)
        {
            return new BuilderAddFieldCommand
            {
                Name = name, Description = "", CppName = name.ToCppName(), NsName = name.ToNsName(), Type = type,
                PrimaryTable = primaryTable, MaxLength = type == DictFieldType.String ? 255 : 0, NotNull = isKey,
                Sentry = FieldSentryFlags.None, Hash = HashFlags.None, Search = SearchFlags.None, Relation = LegacyRelation.None, CsLangHide = false,
                AddAdditionalValues = isKey ? null : new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) { { "IsExtraField", "true" } },
            };
        }
    }
}
