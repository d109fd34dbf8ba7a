/*
 * Builds an import text of dataright rows for the target_assignment_info entry and primes it
 * through ImpFromParameter. Roles are split into two disjoint sets: those linked to function right
 * 1, and all other roles. Every role gets six rows, for relations 0 to 5. The first set gets CRUD
 * on all six, while the second gets CRUD on 0, 4 and 5 and R on 1, 2 and 3.
 */
namespace ZenreTix.CD.DSL.Database 
{ 
    using System;
    using System.Collections.Generic; 
    using System.Data;
    using System.Linq;
    using System.Text; 
 
    using ZenreTix.CD.DSL.V1.DatabaseModel; 
    using ZenreTix.CD.DSL.V1.StepModel; 
 
    /// <summary>
    /// Step 3 of the "targets" dictionary, released.
    /// </summary>
    [Dictionary("targets", 3, ReleaseState.Released)] 
    class TargetsStep03_Dataright_priming : DictionaryStep
    { 
        public override string StepDocumentationMD()
        { 
            return
                @"Generate Dataright rows for Targets, in the data right matrix in Admin"; 
        } 
 
        public override void CustomPriming()
        {
            // Role ids linked to function right id 1; a HashSet removes duplicate links for the
            // same role.
            var rolesWithFunctionRight_SuperAdministratorMode = new HashSet<int>( 
                ExecuteSelect( 
                    $@"SELECT {{FunctionRightRoleLink.roleId}} FROM {{FunctionRightRoleLink}} WHERE  {{FunctionRightRoleLink.functionRightId}} = 1").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r.ItemArray[0]))); 
 
            // Every role id minus the set above. For example, roles {1,2,3} with only role 1
            // linked give {2,3}, so no role lands in both loops.
            var roleIdWithoutFunctionRight_SuperAdministratorMode = new HashSet<int>( 
                ExecuteSelect(
                    $@"SELECT {{Role.Role_id}} FROM {{Role}}").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r.ItemArray[0])).Except(rolesWithFunctionRight_SuperAdministratorMode)); 
 
            var virtualImp = new StringBuilder(); 
 
            // Writes one tab-separated line: 0, the role id, the literal target_assignment_info,
            // 0, the relation, then CRUD when allowD is true and R otherwise.
            void CreateRow(int relation, int roleId, bool allowD) => virtualImp.AppendLine($"0\t{roleId}\t{"target_assignment_info"}\t0\t{relation}\t{(allowD ? "CRUD" : "R")}"); 
 
            // Section header that starts the dataright block, which the rows below belong to.
            virtualImp.AppendLine("[dataright]"); 
 
            foreach (var roleId in rolesWithFunctionRight_SuperAdministratorMode) 
            { 
                CreateRow(0, roleId, true);
                CreateRow(1, roleId, true);
                CreateRow(2, roleId, true);
                CreateRow(3, roleId, true);
                CreateRow(4, roleId, true);
                CreateRow(5, roleId, true);
            }
 
            // Relations 1, 2 and 3 are read-only for these roles. With three such roles, 18 rows
            // are written after the header.
            foreach (var roleId in roleIdWithoutFunctionRight_SuperAdministratorMode) 
            { 
                CreateRow(0, roleId, true);
                CreateRow(1, roleId, false);
                CreateRow(2, roleId, false);
                CreateRow(3, roleId, false);
                CreateRow(4, roleId, true);
                CreateRow(5, roleId, true);
            }
 
            // The whole text is imported in one call after both loops finish, so the header comes
            // before every row.
            ImpFromParameter(virtualImp.ToString()); 
        } 
    } 
} 
