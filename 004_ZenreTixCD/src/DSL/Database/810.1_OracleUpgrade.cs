/*
 * On Oracle only, turns model CLOB fields with a MaxLength of at least 2000 into VARCHAR2 columns
 * of that length. It runs only for columns that all_tab_columns still reports as CLOB under the
 * upper-cased prefix as owner. Matches are collected first. Then, for each one, a PL/SQL block
 * adds a temporary column, copies the text into it, drops the original and renames the copy. A
 * failure is logged for that column, and the loop moves on to the next.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1;
using ZenreTix.CD.DSL.V1.StepModel;
using DatabaseModel = ZenreTix.CD.DSL.V1.DatabaseModel;

namespace ZenreTix.CD.DSL.Database
{
    [Dictionary("ZenreTix", 10, ReleaseState.Released)]
    class ZenreTix_10_OracleUpgrade : DictionaryStep {
        new public const int StepNumber = 10;
        new public const ReleaseState State = ReleaseState.Released;

        public override void CustomPriming() 
        {
            /* only run for oracle */
            if (DatabaseMajor.ToUpper() != "ORACLE")
                return;

            /* locate all clob columns in the 8.1 db model */
            DatabaseModel.FieldModel[] clob_columns = Model.Tables.SelectMany(t => t.PhysicalFields).Where(f => f.Type == DictFieldType.Clob && f.MaxLength >= 2000).ToArray();

            /* locate those that are still clobs in the db */
            string selectSql = "select data_type from all_tab_columns where upper(owner) = {@prefix} and upper(table_name) = {@table} and upper(column_name) = {@column}";
            List<DatabaseModel.FieldModel> columns_to_update = new List<DatabaseModel.FieldModel>();

            foreach (DatabaseModel.FieldModel fm in clob_columns)
            {
                System.Data.DataTable table = ExecuteSelect(selectSql, new { prefix = Prefix.ToUpper(), table = fm.Table.Name.ToUpper(), column = fm.Name.ToUpper() });
                // A column qualifies only on an exact single-row, single-value result of CLOB.
                // Columns that are already converted or absent return no such row and are skipped.
                if (table.Rows != null && table.Rows.Count == 1 && table.Rows[0].ItemArray != null && table.Rows[0].ItemArray.Length == 1 && ((string)table.Rows[0].ItemArray[0]) == "CLOB")
                    columns_to_update.Add(fm);
            }

            /* convert them */
            string prefix = "\"" + Prefix.ToUpper() + "\"";
            foreach (DatabaseModel.FieldModel fm in columns_to_update)
            {
                var table = "\"" + fm.Table.Name.ToUpper() + "\"";
                var column = "\"" + fm.Name.ToUpper() + "\"";
                // The temporary name adds 2 to the column name: NOTES becomes NOTES2, which is
                // renamed back to NOTES after the original is dropped.
                var column_temp = "\"" + fm.Name.ToUpper() + "2\"";
                // dbms_lob.substr(column, MaxLength, 1) keeps the first MaxLength characters. For
                // example, with MaxLength 4000 any longer text is cut to 4000. The VARCHAR2 size
                // uses char semantics, so it counts characters rather than bytes.
                var sql = string.Format(@"
begin
execute immediate 'alter table {0}.{1} add {2} varchar2({3} char)'; 
execute immediate 'update {0}.{1} set {2} = dbms_lob.substr({4}, {3}, 1)';
execute immediate 'alter table {0}.{1} drop column {4}';
execute immediate 'alter table {0}.{1} rename column {2} to {4}';
end;
", prefix, table, column_temp, fm.MaxLength, column);
                // The full generated block is logged before it runs.
                Logger.LogInformation("Oracle/8.0->8.1", sql);
                try
                {
                    ExecuteSql(sql);
                }
                catch(Exception ex)
                {
                    // Only this column's conversion is abandoned. Later columns in
                    // columns_to_update are still processed.
                    Logger.LogException("Oracle/8.0->8.1", ex);
                }
            }
        }
    }
}
