// Stands in for SQL Server's catalogue (sys.schemas, sys.tables, sys.columns,
// sys.indexes, sys.index_columns, sys.default_constraints, OBJECT_ID), its schema
// dbo and its string concatenation 'a' + b: views and a function in a schema "sys" of the
// database, over PostgreSQL's own pg_catalog, and an operator + on text, made when a connection
// opens. Names are lower case, as the translator writes every [name]; flags are 0/1 as SQL
// Server's bit.
using Npgsql;

namespace MssqlOnPostgres
{
    internal static class SqlServerCatalog
    {
        private const string Views = @"
CREATE SCHEMA IF NOT EXISTS dbo;
CREATE SCHEMA IF NOT EXISTS sys;
CREATE OR REPLACE VIEW sys.schemas AS
  SELECT n.oid::int AS schema_id, n.nspname::text AS name FROM pg_namespace n;
CREATE OR REPLACE VIEW sys.tables AS
  SELECT c.oid::int AS object_id, c.relname::text AS name, c.relnamespace::int AS schema_id
  FROM pg_class c WHERE c.relkind IN ('r', 'p');
CREATE OR REPLACE VIEW sys.columns AS
  SELECT a.attrelid::int AS object_id, a.attnum::int AS column_id, a.attname::text AS name
  FROM pg_attribute a WHERE a.attnum > 0 AND NOT a.attisdropped;
CREATE OR REPLACE VIEW sys.indexes AS
  SELECT i.indrelid::int AS object_id, i.indexrelid::int AS index_id, c.relname::text AS name,
         (CASE WHEN i.indisunique THEN 1 ELSE 0 END) AS is_unique,
         (CASE WHEN i.indisprimary THEN 1 ELSE 0 END) AS is_primary_key,
         (CASE WHEN i.indisclustered THEN 1 ELSE 2 END) AS type
  FROM pg_index i JOIN pg_class c ON c.oid = i.indexrelid;
CREATE OR REPLACE VIEW sys.index_columns AS
  SELECT i.indrelid::int AS object_id, i.indexrelid::int AS index_id, k.ord::int AS key_ordinal,
         k.attnum::int AS column_id, 0 AS is_included_column
  FROM pg_index i, unnest(i.indkey::int2[]) WITH ORDINALITY AS k(attnum, ord);
CREATE OR REPLACE VIEW sys.default_constraints AS
  SELECT 'df__' || a.attname AS name, d.adrelid::int AS parent_object_id, d.adnum::int AS parent_column_id
  FROM pg_attrdef d JOIN pg_attribute a ON a.attrelid = d.adrelid AND a.attnum = d.adnum;
DO $$ BEGIN CREATE OPERATOR public.+ (LEFTARG = text, RIGHTARG = text, FUNCTION = textcat);
  EXCEPTION WHEN duplicate_function THEN NULL; END $$;
CREATE OR REPLACE FUNCTION sys.object_id(name text) RETURNS int LANGUAGE sql STABLE
  AS 'SELECT to_regclass(name)::oid::int';
";

        /// <summary>Makes the views when the database lacks them.</summary>
        public static void Ensure(NpgsqlConnection connection)
        {
            using (var check = new NpgsqlCommand("SELECT to_regclass('sys.default_constraints') IS NULL", connection))
            {
                if (!(bool)check.ExecuteScalar())
                    return;
            }
            using (var cmd = new NpgsqlCommand(Views, connection))
                cmd.ExecuteNonQuery();
        }
    }
}
