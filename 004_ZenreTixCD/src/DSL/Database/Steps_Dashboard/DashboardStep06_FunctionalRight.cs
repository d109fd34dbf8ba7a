/*
 * Step 6 overrides no Structure. Through ImpFileNames it lists a single import file,
 * I_FunctionRight_DashAdmin.imp, which supplies the functional right.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;

namespace ZenreTix.CD.DSL.Database.Steps_Dashboard
{
    [Dictionary("dashboard", 6, ReleaseState.Released)]
    class DashboardStep06_FunctionalRight : DictionaryStep
    {
        public override string StepDocumentationMD()
        {
            return "Add functional right";
        }

        public override List<string> ImpFileNames()
        {
            return new List<string>() { "I_FunctionRight_DashAdmin.imp" };
        }
    }
}
