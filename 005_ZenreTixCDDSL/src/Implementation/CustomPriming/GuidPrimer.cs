/*
 * Gives every row of a table fresh GUID values in the chosen fields. The row keys are read first
 * through the injected select delegate. Then one parameterized UPDATE text is built and run once
 * per key through the non-query delegate, with new values for each row.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace ZenreTix.CD.DSL.Implementation.CustomPriming
{
    public class GuidPrimer
    {
        private readonly Action<string, object> _executeNonQuery;
        private readonly Func<string, object, DataTable> _executeSelect;

        public GuidPrimer(Action<string, object> executeNonQuery, Func<string, object, DataTable> executeSelect)
        {
            _executeNonQuery = executeNonQuery;
            _executeSelect = executeSelect;
        }

        public void InitializeGuidsInTable(string tableName, string primaryKeyName, params string[] guidFields)
        {
            var pkValues = GetPrimaryKeys(tableName, primaryKeyName);
            SetGuids(tableName, primaryKeyName, pkValues, guidFields);
        }

        private int[] GetPrimaryKeys(string tableName, string primaryKeyName)
        {
            const string selectSql = "SELECT {{{0}.{1}}} FROM {{{0}}}";

            var sql = string.Format(selectSql, tableName, primaryKeyName);
            var data = _executeSelect(sql, null);

            // Only the first column is read and converted to int, so the key column must be
            // integer-convertible. An empty table yields no keys and no updates.
            return Enumerable.Range(0, data.Rows.Count).Select(i => Convert.ToInt32(data.Rows[i].ItemArray[0])).ToArray();
        }

        private void SetGuids(string tableName, string primaryKeyName, int[] primaryKeys, params string[] guidFields)
        {
            var sql = new StringBuilder(string.Format("UPDATE {{{0}}} SET ", tableName));

            for (int i = 0; i < guidFields.Length; i++)
            {
                // For fields a and b on table T this appends " {T.a} = {@f0}" and then ",  {T.b} =
                // {@f1}".
                sql.Append(string.Format("{0} {{{1}.{2}}} = {{@f{3}}}", i > 0 ? ", " : "", tableName, guidFields[i], i));
            }

            sql.Append(string.Format(" WHERE {{{0}.{1}}} = {{@pk}}", tableName, primaryKeyName));

            var sqlString = sql.ToString();

            foreach (var pk in primaryKeys)
            {
                // The keys f0, f1 and so on match the placeholders built above. Each field of each
                // row gets its own 32-digit hex GUID with no hyphens.
                var dict = Enumerable.Range(0, guidFields.Length).ToDictionary(i => string.Format("f{0}", i), i => (object)Guid.NewGuid().ToString("N"));
                dict.Add("pk", pk);

                _executeNonQuery(sqlString, dict);
            }
        }
    }
}
