/*
 * Builds and runs SQL Server statements for the schema work driven by DatabaseManagement: physical
 * names and types, default literals, reading and creating indexes, renames, column changes and
 * full-text indexes. Names are bracketed and lower-cased, and qualified by the schema held in the
 * prefix when one is set. ObjectName gives the unbracketed schema.table form that sp_rename and
 * OBJECT_ID take. ModifyTable drops the changed column's indexes and default constraint around
 * ALTER COLUMN and recreates them, keeping the shared databaseIndexes list in step. Each {@name}
 * placeholder becomes an @name parameter.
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
    /// Microsoft SQL Server. The prefix is the schema the tables live in; names are written in
    /// brackets and lower case, parameters as @name.
    /// </summary>
    public class SqlDatabaseManagement : DatabaseManagement
    {
        /// <summary>
        /// Single catalog that holds every full-text index UpgradeFulltext creates; it is made on
        /// first use and reused after.
        /// </summary>
        private const string FulltextCatalog = "ZenreTixFulltext";

        public SqlDatabaseManagement(string major, string minor, string prefix, IDbConnection connection, IFileLogger logger, IProgressNotification progress)
            : base(major, minor, prefix, connection, logger, progress)
        {
        }

        /// <summary>
        /// With an empty or null schema, names stay unqualified and the catalog queries fall back
        /// to the caller's default schema through SCHEMA_NAME().
        /// </summary>
        private string Schema => _prefix;

        protected override SqlParamInfo GetQueryParameterInfo(string parameterName)
        {
            // Placeholders may be written with or without the @, so it is trimmed before one is
            // added, e.g. {@name} gives @name and the list key name.
            var name = parameterName.TrimStart('@');
            return new SqlParamInfo { NameInSql = "@" + name, NameInParamList = name, NameInClass = name };
        }

        /// <summary>
        /// SqlClient wants DBNull, not null, for a missing value.
        /// </summary>
        protected override object PostProcessParameter(object parameter)
        {
            return parameter ?? DBNull.Value;
        }

        internal override string GetPhysicalTableName(string tableName)
        {
            // The table name is sanitized and lower-cased; the schema is used as given.
            var name = "[" + tableName.SqlIdentifierSanitize().ToLowerInvariant() + "]";
            return string.IsNullOrEmpty(Schema) ? name : "[" + Schema + "]." + name;
        }

        internal override string GetPhysicalFieldName(string fieldName)
        {
            return "[" + fieldName.SqlIdentifierSanitize().ToLowerInvariant() + "]";
        }

        internal override string GetPhysicalIndexName(string indexName)
        {
            // Index names are not sanitized or lower-cased here, because they come already built
            // by GenerateIndexName or as read from the database.
            return "[" + indexName + "]";
        }

        internal override string GetPhysicalDataType(V1.StepModel.DictFieldType? type, int? maxLength, bool hasAutoIncrementPK, bool isUnicode)
        {
            // Primary key columns are INT, with IDENTITY(1,1) only when the table numbers its own
            // keys.
            if (type == V1.StepModel.DictFieldType.PK)
                return hasAutoIncrementPK ? "INT IDENTITY(1,1)" : "INT";
            var n = isUnicode ? "N" : "";
            switch (PhysicalTypes.GetStorageKind(type, maxLength))
            {
                case StorageKind.SmallInteger: return "SMALLINT";
                case StorageKind.BigInteger: return "BIGINT";
                case StorageKind.Float: return "FLOAT";
                case StorageKind.String:
                    var length = PhysicalTypes.StringLength(maxLength);
                    // NVARCHAR holds at most 4000 characters and VARCHAR 8000 outside MAX.
                    // Example: maxLength 5000 gives NVARCHAR(MAX) on a unicode database and
                    // VARCHAR(5000) otherwise; no length gives 255.
                    return length > (isUnicode ? 4000 : 8000) ? n + "VARCHAR(MAX)" : n + "VARCHAR(" + length + ")";
                case StorageKind.LongString: return n + "VARCHAR(MAX)";
                case StorageKind.Binary: return "VARBINARY(MAX)";
                case StorageKind.DateTime: return "DATETIME";
                default: return "INT";
            }
        }

        internal override string GetPhysicalDefaultValue(V1.StepModel.DictFieldType? type, object defaultValue)
        {
            // String defaults always get the N prefix. Dates are written in the
            // yyyy-MM-ddTHH:mm:ss form, which SQL Server reads the same way under any language
            // setting.
            return PhysicalTypes.DefaultLiteral(type, defaultValue, "N", "'{0:yyyy-MM-ddTHH:mm:ss}'");
        }

        public override bool VerifyTableExists(string tableName)
        {
            // Names are compared lower-cased on both sides, so the case stored in the database
            // does not matter. NULLIF turns an empty schema into NULL so that COALESCE can supply
            // the caller's default schema.
            return ExecuteScalar<int>("SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE LOWER(TABLE_NAME) = {@name} AND TABLE_SCHEMA = COALESCE(NULLIF({@schema}, ''), SCHEMA_NAME())",
                new { name = tableName.SqlIdentifierSanitize().ToLowerInvariant(), schema = Schema ?? "" }) > 0;
        }

        internal override List<DatabaseIndex> ReadDatabaseIndexes()
        {
            // Yields one row per key column, sorted by table, index and key position, so
            // ReadIndexRows can gather consecutive rows into indexes with columns in key order.
            // Primary keys, heaps, other index types and included columns are left out. The lambda
            // takes the unique flag from column 2 and the clustered flag (type 1) from column 3.
            return ReadIndexRows(ExecuteSelect(@"SELECT t.name, i.name, i.is_unique, CASE WHEN i.type = 1 THEN 1 ELSE 0 END, c.name
FROM sys.indexes i
JOIN sys.tables t ON t.object_id = i.object_id
JOIN sys.schemas s ON s.schema_id = t.schema_id
JOIN sys.index_columns ic ON ic.object_id = i.object_id AND ic.index_id = i.index_id
JOIN sys.columns c ON c.object_id = ic.object_id AND c.column_id = ic.column_id
WHERE i.is_primary_key = 0 AND i.type IN (1, 2) AND ic.is_included_column = 0
AND s.name = COALESCE(NULLIF({@schema}, ''), SCHEMA_NAME())
ORDER BY t.name, i.name, ic.key_ordinal", new { schema = Schema ?? "" }), r => new DatabaseIndex { IsUnique = r.GetInt(2) != 0, IsClustered = r.GetInt(3) != 0 });
        }

        internal override string GenerateIndexName(List<DatabaseIndex> databaseIndexes, string tableName, List<string> columnNames)
        {
            // 128 is SQL Server's identifier limit. Passing false means a name clash counts only
            // within the same table, since SQL Server index names are scoped per table.
            return PhysicalTypes.IndexName(databaseIndexes, tableName, columnNames, 128, false);
        }

        internal override void AddIndexes(DatabaseModel currentModel, string tableName, List<BuilderCommand> indexCommands, List<DatabaseIndex> databaseIndexes)
            => AddIndexes(tableName, indexCommands, databaseIndexes, CreateIndex);

        private void CreateIndex(DatabaseIndex index)
        {
            // The index is always written as CLUSTERED or NONCLUSTERED so the created index
            // matches the flag ReadDatabaseIndexes reads back.
            ExecuteNonQuery(string.Format("CREATE {0}{1} INDEX {2} ON {3} ({4})", index.IsUnique ? "UNIQUE " : "", index.IsClustered ? "CLUSTERED" : "NONCLUSTERED",
                GetPhysicalIndexName(index.IndexName), GetPhysicalTableName(index.TableName), string.Join(", ", index.ColumnNames.Select(GetPhysicalFieldName))));
        }

        internal override void RenameIndex(IndexModel index, DatabaseIndex dbIndex, string newName)
        {
            // sp_rename takes the index as schema.table.index and the new name bare.
            ExecuteNonQuery("EXEC sp_rename {@objectName}, {@newName}, 'INDEX'",
                new { objectName = ObjectName(dbIndex.TableName) + "." + dbIndex.IndexName, newName });
            // The cached entry is changed in place so later lookups in the shared list find the
            // new name.
            dbIndex.IndexName = newName;
        }

        internal override void RenameTable(DatabaseModel currentModel, BuilderRenameTableCommand renameTableCommand, List<DatabaseIndex> databaseIndexes)
        {
            // sp_rename takes only a bare name as the new name, so it is sanitized and lower-cased
            // but not schema-qualified. The cached index entries are then moved to the new table
            // name.
            ExecuteNonQuery("EXEC sp_rename {@objectName}, {@newName}",
                new { objectName = ObjectName(renameTableCommand.Name), newName = renameTableCommand.NewName.SqlIdentifierSanitize().ToLowerInvariant() });
            RenameTableInDatabaseIndexes(databaseIndexes, renameTableCommand.Name, renameTableCommand.NewName);
        }

        /// <summary>
        /// schema.table, as sp_rename and OBJECT_ID take it.
        /// </summary>
        private string ObjectName(string tableName)
        {
            var name = tableName.SqlIdentifierSanitize().ToLowerInvariant();
            return string.IsNullOrEmpty(Schema) ? name : Schema + "." + name;
        }

        internal override void ModifyTable(DatabaseModel currentModel, BuilderModifyTableCommand modifyTableCommand, bool isUnicode, List<DatabaseIndex> databaseIndexes)
        {
            string tableName = modifyTableCommand.Name, table = GetPhysicalTableName(tableName);
            // The model still shows the table as it was before this step, so it supplies every
            // attribute the modify command leaves unset.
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
                        // Only a change of type, length or nullability needs ALTER COLUMN; a
                        // change of default alone takes the cheaper branch below.
                        if (modify.Type != null || modify.MaxLength != null || modify.NotNull != null)
                        {
                            // ALTER COLUMN restates the whole type and nullability, so unchanged
                            // parts come from the model. A field the model lacks, with no NotNull
                            // given, becomes NULL.
                            var type = modify.Type ?? field?.Type;
                            var maxLength = modify.MaxLength ?? field?.MaxLength;
                            var notNull = modify.NotNull ?? field?.NotNull ?? false;
                            // Indexes and the default hold on to the column; they are taken off
                            // while it changes and put back after.
                            var indexes = FindIndexContainingColumn(databaseIndexes, tableName, command.Name);
                            // The found indexes are kept in the local list so the same definitions
                            // can be recreated after the ALTER.
                            foreach (var index in indexes)
                                DropIndex(index, databaseIndexes);
                            DropDefault(tableName, command.Name);
                            // Existing NULLs must be filled before the column becomes NOT NULL, or
                            // the ALTER fails. The fill value is the step's default, else the
                            // model's, else the type's zero, empty string or earliest date.
                            if (notNull)
                                FillNulls(table, column, modify.DefaultValue ?? field?.DefaultValue ?? PhysicalTypes.ImplicitDefault(type));
                            // Identity is never added or removed by a modify, hence false.
                            ExecuteNonQuery(string.Format("ALTER TABLE {0} ALTER COLUMN {1} {2} {3}", table, column, GetPhysicalDataType(type, maxLength, false, isUnicode), notNull ? "NOT NULL" : "NULL"));
                            // The default dropped above is put back, or replaced by the step's new
                            // one; the null marker leaves the column without a default.
                            var keptDefault = modify.DefaultValue ?? field?.DefaultValue;
                            if (keptDefault != null)
                                SetDefault(table, column, type, keptDefault);
                            // Each index is rebuilt with its old name and columns and added back
                            // to the shared list.
                            foreach (var index in indexes)
                            {
                                CreateIndex(index);
                                databaseIndexes.Add(index);
                            }
                        }
                        else if (modify.DefaultValue != null)
                        {
                            // SQL Server cannot alter a default constraint, so the old one is
                            // dropped and a new one added.
                            DropDefault(tableName, command.Name);
                            SetDefault(table, column, field?.Type, modify.DefaultValue);
                        }
                        break;
                    case BuilderDeleteFieldCommand _:
                        // SQL Server refuses to drop a column that a default constraint is bound
                        // to, so the constraint goes first.
                        DropDefault(tableName, command.Name);
                        DeleteField(tableName, command.Name, "DROP COLUMN", databaseIndexes);
                        break;
                    case BuilderRenameFieldCommand rename:
                        // With 'COLUMN', sp_rename takes schema.table.column and the bare new
                        // column name.
                        ExecuteNonQuery("EXEC sp_rename {@objectName}, {@newName}, 'COLUMN'",
                            new { objectName = ObjectName(tableName) + "." + command.Name.SqlIdentifierSanitize().ToLowerInvariant(), newName = rename.NewName.SqlIdentifierSanitize().ToLowerInvariant() });
                        RenameFieldInDatabaseIndexes(databaseIndexes, tableName, command.Name, rename.NewName);
                        break;
                }
            }
        }

        private void SetDefault(string table, string column, V1.StepModel.DictFieldType? type, object defaultValue)
        {
            // The null marker means no default, so after the earlier drop nothing is added.
            if (!(defaultValue is string marker && marker == "<<<null>>>"))
                ExecuteNonQuery(string.Format("ALTER TABLE {0} ADD DEFAULT {1} FOR {2}", table, GetPhysicalDefaultValue(type, defaultValue), column));
        }

        private void DropDefault(string tableName, string fieldName)
        {
            // Default constraints get system-generated names, so the name is looked up by table
            // and column. A column without a default gives null and nothing is dropped.
            var constraint = ExecuteScalar<string>(@"SELECT dc.name FROM sys.default_constraints dc
JOIN sys.columns c ON c.object_id = dc.parent_object_id AND c.column_id = dc.parent_column_id
WHERE dc.parent_object_id = OBJECT_ID({@objectName}) AND c.name = {@column}",
                new { objectName = ObjectName(tableName), column = fieldName.SqlIdentifierSanitize().ToLowerInvariant() });
            if (constraint != null)
                ExecuteNonQuery(string.Format("ALTER TABLE {0} DROP CONSTRAINT [{1}]", GetPhysicalTableName(tableName), constraint));
        }

        /// <summary>
        /// Needs SQL Server's full-text search; each table's fulltext fields go into one full-text
        /// index keyed by the unique index on its primary key.
        /// </summary>
        protected override bool UpgradeFulltext(DatabaseModel currentModel, List<DatabaseIndex> databaseIndexes)
        {
            // Without full-text search installed, false is returned and no full-text work is done.
            if (ExecuteScalar<int>("SELECT CAST(FULLTEXTSERVICEPROPERTY('IsFullTextInstalled') AS INT)") != 1)
                return false;
            if (ExecuteScalar<int>("SELECT COUNT(*) FROM sys.fulltext_catalogs WHERE name = {@catalog}", new { catalog = FulltextCatalog }) == 0)
                ExecuteNonQuery("CREATE FULLTEXT CATALOG [" + FulltextCatalog + "]");
            foreach (var table in currentModel.Tables.Where(t => t.Indexes.Any(i => i.IsFulltext) && VerifyTableExists(t.Name)))
            {
                // The full-text KEY INDEX must be unique, so the first unique index found on the
                // primary key column is used; a table without one is skipped.
                var key = FindIndex(databaseIndexes, table.Name, new List<string> { table.GetPK().Name }).FirstOrDefault(i => i.IsUnique);
                if (key == null)
                    continue;
                // SQL Server allows one full-text index per table, so an existing one is dropped
                // and rebuilt to pick up model changes.
                if (ExecuteScalar<int>("SELECT COUNT(*) FROM sys.fulltext_indexes WHERE object_id = OBJECT_ID({@objectName})", new { objectName = ObjectName(table.Name) }) > 0)
                    ExecuteNonQuery("DROP FULLTEXT INDEX ON " + GetPhysicalTableName(table.Name));
                // Fields that belong to several fulltext indexes in the model are listed once,
                // since a single full-text index covers them all.
                var columns = table.Indexes.Where(i => i.IsFulltext).SelectMany(i => i.Fields).Select(f => GetPhysicalFieldName(f.Name)).Distinct();
                ExecuteNonQuery(string.Format("CREATE FULLTEXT INDEX ON {0} ({1}) KEY INDEX {2} ON [{3}]", GetPhysicalTableName(table.Name), string.Join(", ", columns),
                    GetPhysicalIndexName(key.IndexName), FulltextCatalog));
            }
            return true;
        }
    }
}
