/*
 * Repairs selections with seltype 1 and system type 2 that have no VisibleFor row. CustomPriming
 * finds them with an outer join and groups them by associate and target table number. It imports
 * one VisibleFor row for the first selection of each group, then deletes the rest of that group.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;
using System.Data;
using System.Linq;
using System.Text;

namespace ZenreTix.CD.DSL.Database.Steps_NewSelection
{
    /// <summary>
    /// This is a bug (or a 'temporary missing step'?) in the old structure step, table selection. 
    /// </summary>
    [Dictionary("NewSelection", 6, ReleaseState.Released)]
    class NewSelection06_FixMissingVisibleFor : DictionaryStep
    {
        public override string StepDocumentationMD()
        {
            return "SelectionForFind creates a dynamic selection for each entity/associate as needed; they were missing the required VisibleFor row; those are added here";
        }

        public override void CustomPriming()
        {
            // Each interpolated line uses triple braces to yield one literal brace around the
            // T_Selection names, so it matches the {table.field} placeholders in the verbatim
            // parts. The IS NULL test on the joined column keeps only selections that have no
            // VisibleFor row.
            string selectSql = @"SELECT {selection.selection_id}, {selection.associate_id}, {selection.targetTableNumber} 
FROM {selection} s 
LEFT OUTER JOIN {VisibleFor} v ON s.{selection.selection_id} = v.{VisibleFor.selectionId} 
" + $"WHERE {{{T_Selection._Table}.{T_Selection.Seltype}}} = 1 \n" +
$"AND {{{T_Selection._Table}.{T_Selection.SystemType}}} = 2 \n" +
@"AND v.{VisibleFor.selectionId} IS NULL";
            var rows = ExecuteSelect(selectSql).Rows;
            // With no rows, nothing is imported or deleted.
            if(rows.Count == 0)
            {
                // Things are OK, and we don't need to do anything
                return;
            }
            StringBuilder impText = new StringBuilder();
            impText.AppendLine("[VisibleFor]");
            // The key is (associateId, targetTableNumber), and each list holds selection ids in
            // row order. Example: rows (10, 7, 5), (11, 7, 5) and (12, 8, 5) give (7, 5) → [10,
            // 11] and (8, 5) → [12]. VisibleFor rows are written for 10 and 12, and 11 is deleted.
            System.Collections.Generic.Dictionary<(int associateId, int targetTableNumber), System.Collections.Generic.List<int>> remainingSelectionIds = new System.Collections.Generic.Dictionary<(int associateId, int targetTableNumber), System.Collections.Generic.List<int>>();
            foreach (DataRow df in rows)
            {
                // Columns are read by position, so they depend on the order of the SELECT list.
                int selectionId = System.Convert.ToInt32(df.ItemArray[0]);
                int associateId = System.Convert.ToInt32(df.ItemArray[1]);
                int targetTableNumber = System.Convert.ToInt32(df.ItemArray[2]);
                if(!remainingSelectionIds.TryGetValue((associateId, targetTableNumber), out var list))
                {
                    remainingSelectionIds.Add((associateId, targetTableNumber), list = new System.Collections.Generic.List<int>());
                }
                list.Add(selectionId);
                // Only a group's first id gets an import line, and that line carries selectionId
                // in two columns.
                if (list.Count == 1)
                {
                    impText.AppendLine($"0\tselection\t{selectionId}\t0\t0\t{associateId}\t\t0\t0\t0\t{selectionId}");
                }
            }
            ImpFromParameter(impText.ToString());
            var selectionIdsToDelete = remainingSelectionIds.SelectMany(d => d.Value.Skip(1)).ToArray();
            if(selectionIdsToDelete.Length != 0)
            {
                string deleteSql = @"DELETE {selection} WHERE {selection.selection_id} ";
                // One id gives "= 11"; several give "IN (11, 13)".
                if(selectionIdsToDelete.Length == 1)
                {
                    deleteSql += $" = {selectionIdsToDelete[0]}";
                } else
                {
                    deleteSql += $" IN ({string.Join(", ", selectionIdsToDelete)})";
                }
                ExecuteSql(deleteSql);
            }
        }
    }
}
