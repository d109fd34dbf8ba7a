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
            var selection = T_Selection._Table;
            string resetMemberCountSql = $"UPDATE {{{selection}}} SET {{{selection}.{T_Selection.MemberCount}}} = -1 WHERE {{{selection}.{T_Selection.MemberCount}}} = 0 AND ({{{selection}.{T_Selection.LastMembershipChange}}} IS NULL OR {{{selection}.{T_Selection.LastMembershipChange}}} = {{@never}})";
            string updateTargetTableNumberSql = $"UPDATE {{{selection}}} SET {{{selection}.{T_Selection.TargetTableNumber}}} = 5 WHERE {{{selection}.{T_Selection.TargetTableNumber}}} = 0";
            // The never value must match the placeholder date used elsewhere, such as the one
            // written for ejuser row 1.
            ExecuteSql(resetMemberCountSql, new { never = new DateTime(1760, 1, 1) });
            ExecuteSql(updateTargetTableNumberSql);
        }
    }
}
