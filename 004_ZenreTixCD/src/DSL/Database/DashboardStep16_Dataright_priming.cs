/*
 * Builds data-right import text that grants dashboard access to every role and passes it to
 * ImpFromParameter. Roles linked to function right 1 get CRUD on relations 0 to 5. All other roles
 * get CRUD on relations 0, 4 and 5 and R on relations 1 to 3.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
    /* Dictionairies knows their own names, releastatus & stepNumber. */
    [Dictionary("dashboard", 16, ReleaseState.Generally)] 
    class DashboardStep16_Dataright_priming : DictionaryStep
    {
        public override string StepDocumentationMD()
        {
            return "Generate Dataright rows for the new Dashboard, in the data right matrix in Admin";
        }

        public override void CustomPriming()
        {
            // The HashSet drops a role id that appears in more than one link row.
            var fullAccessRoles = new HashSet<int>(ExecuteSelect(@"SELECT {FunctionRightRoleLink.roleId} FROM {FunctionRightRoleLink} WHERE  {FunctionRightRoleLink.functionRightId} = 1", null).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r.ItemArray[0])));
            // Except removes the full-access roles, so no role gets both sets of rows.
            var readOnlyRoles = new HashSet<int>(ExecuteSelect(@"SELECT {Role.Role_id} FROM {Role}", null).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r.ItemArray[0])).Except(fullAccessRoles));

            var sb = new StringBuilder();

            // Each row holds six tab-separated fields: 0, role id, "dashboard", 0, relation and
            // rights. Example: role 7, outside full access, with relation 2 gives 0, 7, dashboard,
            // 0, 2, R.
            void CreateRow(int relation, int roleId, bool allowD)
            {
                sb.AppendLine($"0\t{roleId}\tdashboard\t0\t{relation}\t{(allowD ? "CRUD" : "R")}");
            }

            sb.AppendLine("[dataright]");
            foreach (var role in fullAccessRoles)
            {
                CreateRow(0, role, true);
                CreateRow(1, role, true);
                CreateRow(2, role, true);
                CreateRow(3, role, true);
                CreateRow(4, role, true);
                CreateRow(5, role, true);
            }
            foreach (var role in readOnlyRoles)
            {
                CreateRow(0, role, true);
                CreateRow(1, role, false);
                CreateRow(2, role, false);
                CreateRow(3, role, false);
                CreateRow(4, role, true);
                CreateRow(5, role, true);
            }

            ImpFromParameter(sb.ToString());
        }

    }
}
