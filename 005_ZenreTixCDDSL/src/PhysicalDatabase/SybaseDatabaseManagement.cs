/*
 * Builds and runs SQL Anywhere statements for the schema work driven by DatabaseManagement:
 * physical names and types, default literals, reading and creating indexes, renames, column
 * changes and text indexes. Names are double-quoted and lower-cased and qualified by the owner
 * held in the prefix. Catalog queries fall back to CURRENT USER when no owner is set. Each {@name}
 * placeholder is written as ?, so values are bound by their position in the statement. ModifyTable
 * alters columns and their defaults in place, without the index and constraint rebuild the SQL
 * Server class needs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ZenreTix.CD.DSL.Logging;
using ZenreTix.CD.DSL.V1.Builder;
using ZenreTix.CD.DSL.V1.DatabaseModel;

namespace ZenreTix.CD.DSL.PhysicalDatabase
{
    /// <summary>
    /// Sybase SQL Anywhere (the Travel database). The prefix is the owner of the tables; names
    /// are quoted in lower case. The SQL Anywhere provider binds parameters by position, written ?.
    /// </summary>
    public class SybaseDatabaseManagement : DatabaseManagement
    {
        public SybaseDatabaseManagement(string major, string minor, string prefix, IDbConnection connection, IFileLogger logger, IProgressNotification progress)
            : base(major, minor, prefix, connection, logger, progress)
        {
        }

        /// <summary>
        /// A null prefix is treated as no owner, which keeps the NULLIF tests in the catalog
        /// queries working.
        /// </summary>
        private string Owner => _prefix ?? "";

        protected override SqlParamInfo GetQueryParameterInfo(string parameterName)
        {
            var name = parameterName.TrimStart('@');
            // The name is kept for the parameter list so values can still be found by name, while
            // the SQL text gets only ?.
            return new SqlParamInfo { NameInSql = "?", NameInParamList = name, NameInClass = name };
        }

        protected override object PostProcessParameter(object parameter)
        {
            // A null value is bound as DBNull.Value.
            return parameter ?? DBNull.Value;
        }

        private string Quote(string name) => "\"" + name.SqlIdentifierSanitize().ToLowerInvariant() + "\"";

        internal override string GetPhysicalTableName(string tableName)
        {
            // The owner is quoted but not sanitized or lower-cased.
            return string.IsNullOrEmpty(Owner) ? Quote(tableName) : "\"" + Owner + "\"." + Quote(tableName);
        }

        internal override string GetPhysicalFieldName(string fieldName) => Quote(fieldName);

        /// <summary>
        /// Index names are used as given, since they come from GenerateIndexName or from the
        /// catalog.
        /// </summary>
        internal override string GetPhysicalIndexName(string indexName) => "\"" + indexName + "\"";

        internal override string GetPhysicalDataType(V1.StepModel.DictFieldType? type, int? maxLength, bool hasAutoIncrementPK, bool isUnicode)
        {
            if (type == V1.StepModel.DictFieldType.PK)
                return hasAutoIncrementPK ? "INTEGER DEFAULT AUTOINCREMENT" : "INTEGER";
            var n = isUnicode ? "N" : "";
            switch (PhysicalTypes.GetStorageKind(type, maxLength))
            {
                case StorageKind.SmallInteger: return "SMALLINT";
                case StorageKind.BigInteger: return "BIGINT";
                case StorageKind.Float: return "DOUBLE";
                case StorageKind.String:
                    var length = PhysicalTypes.StringLength(maxLength);
                    // 32767 is SQL Anywhere's VARCHAR limit. Example: maxLength 40000 gives LONG
                    // VARCHAR, 100 gives VARCHAR(100), and no length gives VARCHAR(255).
                    return length > 32767 ? "LONG " + n + "VARCHAR" : n + "VARCHAR(" + length + ")";
                case StorageKind.LongString: return "LONG " + n + "VARCHAR";
                case StorageKind.Binary: return "LONG BINARY";
                case StorageKind.DateTime: return "TIMESTAMP";
                default: return "INTEGER";
            }
        }

        internal override string GetPhysicalDefaultValue(V1.StepModel.DictFieldType? type, object defaultValue)
        {
            // String defaults get no N prefix here, and dates are written with a space between
            // date and time.
            return PhysicalTypes.DefaultLiteral(type, defaultValue, "", "'{0:yyyy-MM-dd HH:mm:ss}'");
        }

        public override bool VerifyTableExists(string tableName)
        {
            // Tables are matched by lower-cased name and by creator; an empty owner stands for the
            // connected user.
            return ExecuteScalar<int>(@"SELECT COUNT(*) FROM SYS.SYSTAB t JOIN SYS.SYSUSER u ON u.user_id = t.creator
WHERE LOWER(t.table_name) = {@name} AND u.user_name = COALESCE(NULLIF({@owner}, ''), CURRENT USER)",
                new { name = tableName.SqlIdentifierSanitize().ToLowerInvariant(), owner = Owner }) > 0;
        }

        internal override List<DatabaseIndex> ReadDatabaseIndexes()
        {
            return ReadIndexRows(ExecuteSelect(@"SELECT t.table_name, i.index_name, i.""unique"", i.clustered, c.column_name
FROM SYS.SYSIDX i
JOIN SYS.SYSTAB t ON t.table_id = i.table_id
JOIN SYS.SYSUSER u ON u.user_id = t.creator
JOIN SYS.SYSIDXCOL ic ON ic.table_id = i.table_id AND ic.index_id = i.index_id
JOIN SYS.SYSTABCOL c ON c.table_id = ic.table_id AND c.column_id = ic.column_id
WHERE i.index_category = 3 AND u.user_name = COALESCE(NULLIF({@owner}, ''), CURRENT USER)
ORDER BY t.table_name, i.index_name, ic.sequence", new { owner = Owner }), r => new DatabaseIndex { IsUnique = r.GetInt(2) == 1 || r.GetInt(2) == 2, IsClustered = r.GetString(3) == "Y" });
        }

        internal override string GenerateIndexName(List<DatabaseIndex> databaseIndexes, string tableName, List<string> columnNames)
        {
            // Names are limited to 128 characters and a clash counts only within the same table.
            return PhysicalTypes.IndexName(databaseIndexes, tableName, columnNames, 128, false);
        }

        internal override void AddIndexes(DatabaseModel currentModel, string tableName, List<BuilderCommand> indexCommands, List<DatabaseIndex> databaseIndexes)
            => AddIndexes(tableName, indexCommands, databaseIndexes, CreateIndex);

        private void CreateIndex(DatabaseIndex index)
        {
            // Only CLUSTERED is written; without it the index is created as an ordinary one.
            ExecuteNonQuery(string.Format("CREATE {0}{1}INDEX {2} ON {3} ({4})", index.IsUnique ? "UNIQUE " : "", index.IsClustered ? "CLUSTERED " : "",
                GetPhysicalIndexName(index.IndexName), GetPhysicalTableName(index.TableName), string.Join(", ", index.ColumnNames.Select(GetPhysicalFieldName))));
        }

        internal override void RenameIndex(IndexModel index, DatabaseIndex dbIndex, string newName)
        {
            // The cached entry gets the new name so the shared list stays in step with the
            // database.
            ExecuteNonQuery(string.Format("ALTER INDEX {0} ON {1} RENAME TO {2}", GetPhysicalIndexName(dbIndex.IndexName), GetPhysicalTableName(dbIndex.TableName), GetPhysicalIndexName(newName)));
            dbIndex.IndexName = newName;
        }

        internal override void RenameTable(DatabaseModel currentModel, BuilderRenameTableCommand renameTableCommand, List<DatabaseIndex> databaseIndexes)
        {
            // The new table name is given unqualified and quoted; the cached index entries then
            // move to it.
            ExecuteNonQuery(string.Format("ALTER TABLE {0} RENAME {1}", GetPhysicalTableName(renameTableCommand.Name), Quote(renameTableCommand.NewName)));
            RenameTableInDatabaseIndexes(databaseIndexes, renameTableCommand.Name, renameTableCommand.NewName);
        }

        internal override void ModifyTable(DatabaseModel currentModel, BuilderModifyTableCommand modifyTableCommand, bool isUnicode, List<DatabaseIndex> databaseIndexes)
        {
            string tableName = modifyTableCommand.Name, table = GetPhysicalTableName(tableName);
            var tableModel = currentModel.FindTable(tableName);
            foreach (var command in modifyTableCommand.FieldCommands)
            {
                var column = GetPhysicalFieldName(command.Name);
                switch (command)
                {
                    case BuilderAddFieldCommand add:
                        ExecuteNonQuery(string.Format("ALTER TABLE {0} ADD {1}", table, ColumnDefinition(add, isUnicode)));
                        break;
                    case BuilderModifyFieldCommand modify:
                        var field = tableModel?.FindField(command.Name);
                        // The type is worked out before the branch because a default-only change
                        // still needs it to format the literal.
                        var type = modify.Type ?? field?.Type;
                        if (modify.Type != null || modify.MaxLength != null || modify.NotNull != null)
                        {
                            // Unset nullability keeps the model's setting, or NULL when the model
                            // lacks the field.
                            var notNull = modify.NotNull ?? field?.NotNull ?? false;
                            // NULLs are filled before NOT NULL is applied, from the step's
                            // default, the model's default, or the type's zero, empty string or
                            // earliest date.
                            if (notNull)
                                FillNulls(table, column, modify.DefaultValue ?? field?.DefaultValue ?? PhysicalTypes.ImplicitDefault(type));
                            // The ALTER restates the full type, taking the length from the step or
                            // else the model.
                            ExecuteNonQuery(string.Format("ALTER TABLE {0} ALTER {1} {2} {3}", table, column, GetPhysicalDataType(type, modify.MaxLength ?? field?.MaxLength, false, isUnicode), notNull ? "NOT NULL" : "NULL"));
                        }
                        // The default is handled apart from the type change. The null marker
                        // removes it; any other value replaces it.
                        if (modify.DefaultValue != null)
                            ExecuteNonQuery(modify.DefaultValue is string marker && marker == "<<<null>>>"
                                ? string.Format("ALTER TABLE {0} ALTER {1} DROP DEFAULT", table, column)
                                : string.Format("ALTER TABLE {0} ALTER {1} DEFAULT {2}", table, column, GetPhysicalDefaultValue(type, modify.DefaultValue)));
                        break;
                    case BuilderDeleteFieldCommand _:
                        // DROP is passed where the SQL Server class passes DROP COLUMN, and no
                        // default is removed first here.
                        DeleteField(tableName, command.Name, "DROP", databaseIndexes);
                        break;
                    case BuilderRenameFieldCommand rename:
                        // After the rename, the column is renamed in the cached index entries too.
                        ExecuteNonQuery(string.Format("ALTER TABLE {0} RENAME {1} TO {2}", table, column, GetPhysicalFieldName(rename.NewName)));
                        RenameFieldInDatabaseIndexes(databaseIndexes, tableName, command.Name, rename.NewName);
                        break;
                }
            }
        }

        /// <summary>
        /// SQL Anywhere's text indexes: one per table over its fulltext fields, made once.
        /// </summary>
        protected override bool UpgradeFulltext(DatabaseModel currentModel, List<DatabaseIndex> databaseIndexes)
        {
            // Only tables that have a fulltext index in the model and already exist in the
            // database are handled.
            foreach (var table in currentModel.Tables.Where(t => t.Indexes.Any(i => i.IsFulltext) && VerifyTableExists(t.Name)))
            {
                var columns = table.Indexes.Where(i => i.IsFulltext).SelectMany(i => i.Fields).Select(f => f.Name).Distinct().ToList();
                // Builds the name from the ordinary index name for the same columns with its first
                // three characters swapped for FT. Example: idx_contact_name becomes
                // FT_contact_name.
                var name = "FT" + GenerateIndexName(databaseIndexes, table.Name, columns).Substring(3);
                // A text index with that name already present counts as done, so existing text
                // indexes are never rebuilt.
                if (ExecuteScalar<int>("SELECT COUNT(*) FROM SYS.SYSIDX WHERE index_category = 4 AND index_name = {@name}", new { name }) > 0)
                    continue;
                ExecuteNonQuery(string.Format("CREATE TEXT INDEX {0} ON {1} ({2})", GetPhysicalIndexName(name), GetPhysicalTableName(table.Name), string.Join(", ", columns.Select(GetPhysicalFieldName))));
            }
            return true;
        }
    }
}
