using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;
using System;

namespace ZenreTix.CD.DSL.Database.Steps_NewSelection
{
    /// <summary>
    /// Fix data for selections whose membercount
    /// were updated before it was enabled in code, 
    /// and fix all old dynamic selections that had no target table number set.
    /// </summary>
    [Dictionary("NewSelection", 7, ReleaseState.Released)]
    class NewSelection07_MemberCount_TargetTableNumber : DictionaryStep
    {
        public override string StepDocumentationMD()
        {
            return "Update targetTableNumber to 5 where it was 0, and reset membercounts to -1 where we have no recent data";
        }

        /// <summary>
        /// Targets with 0 become 5. Member counts of 0 with no recorded change, or with the 1760
        /// placeholder date, become -1.
        /// </summary>
        public override void CustomPriming()
        {
            var selection = TableDefinition.selection;
            string resetMemberCountSql = $"UPDATE {{{selection}}} SET {{{selection}.{SelectionTableDefinition.memberCount}}} = -1 WHERE {{{selection}.{SelectionTableDefinition.memberCount}}} = 0 AND ({{{selection}.{SelectionTableDefinition.lastMembershipChange}}} IS NULL OR {{{selection}.{SelectionTableDefinition.lastMembershipChange}}} = {{@never}})";
            string updateTargetTableNumberSql = $"UPDATE {{{selection}}} SET {{{selection}.{SelectionTableDefinition.targetTableNumber}}} = 5 WHERE {{{selection}.{SelectionTableDefinition.targetTableNumber}}} = 0";
            // The never value must match the placeholder date used elsewhere, such as the one
            // written for ejuser row 1.
            ExecuteSql(resetMemberCountSql, new { never = new DateTime(1760, 1, 1) });
            ExecuteSql(updateTargetTableNumberSql);
        }
    }
}
